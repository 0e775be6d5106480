// Stands in for the outside Ac.Mui library, which can't be had here: only the members this
// product calls.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui;

public static class Localization
{
    /// <summary>
    /// Looks the key up among the assembly's string resources for the current UI culture.
    /// </summary>
    public static string GetString(Assembly assembly, string key, string defaultValue)
    {
        const string extension = ".resources";
        foreach (string name in assembly.GetManifestResourceNames())
        {
            if (name.EndsWith(extension))
            {
                var resources = new ResourceManager(name.Substring(0, name.Length - extension.Length), assembly);
                string value = resources.GetString(key, CultureInfo.CurrentUICulture);
                if (value != null)
                {
                    return value;
                }
            }
        }

        return defaultValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key, string defaultValue)
    {
        return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key)
    {
        return GetString(Assembly.GetCallingAssembly(), key, key);
    }
}
