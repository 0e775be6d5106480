/*
 * Wraps the Ac.Mui Localization lookup by key, with a fallback default value.
 */
using Ac.Mui;
using System.Reflection;
using System.Resources;
using System.Text;

namespace BraneVan.DrareVan.Mui;

public class MuiHelper
{
    public static string TranslateText(string key, string defaultValue)
    {
        // GetExecutingAssembly returns this library's own assembly, not the caller's.
        return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), key, defaultValue);
    }
}
