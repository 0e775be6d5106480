using System;

namespace BraneVan.DrareVan.Themes
{
    /// <summary>
    /// A branding theme: its name keys the loaded dictionary, its URI names the VendorInfo.xaml to
    /// load.
    /// </summary>
    public class Theme
    {
        public Theme(string name, Uri uri)
        {
            Name = name;
            Uri = uri;
        }

        public string Name { get; }

        public Uri Uri { get; }
    }
}
