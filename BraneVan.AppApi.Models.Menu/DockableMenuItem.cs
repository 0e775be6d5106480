using System;
using System.Drawing;

namespace BraneVan.AppApi.Models.Menu
{
    [Serializable]
    public class DockableMenuItem
    {
        public string Name; // Any text to identify (kind of button Id)
        public string Text; // The text displays to user
        public string AssemblyPath; // Here WPF panel is defined
        public string ClassName; // And class of the panel.
        public Bitmap SmallImage;
        public Bitmap LargeImage;
        public string ToolTip;
        public string LongDescription;
        public Bitmap ToolTipImage;
        /// <summary>
        /// Field initializer runs for every constructor, so items start enabled unless this is set
        /// to false.
        /// </summary>
        public bool Enabled = true;

        // empty constructor necessary for serialization
        public DockableMenuItem() { }

        /// <summary>
        /// Images, tooltip texts and description stay null here and must be assigned afterwards
        /// when needed.
        /// </summary>
        public DockableMenuItem(string name, string text, string assemblyPath, string className)
        {
            Name = name;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
        }

        /// <summary>
        /// Only the large image is set; SmallImage and ToolTipImage stay null.
        /// </summary>
        public DockableMenuItem(
            string name,
            string text,
            string assemblyPath,
            string className,
            Bitmap largeImage)
        {
            Name = name;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
            LargeImage = largeImage;
        }
    }
}
