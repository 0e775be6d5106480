/*
 * Holds the vendor branding for the WPF app. Each Theme names a VendorInfo XAML resource
 * dictionary, one theme is the selected one, and the getters read branding strings such as vendor,
 * logo, suite name and feed settings from its dictionary. LoadTheme loads a dictionary on first
 * use and caches it by theme name, so later reads and applies share one instance. ApplyTheme
 * merges a theme's dictionary into the resources of the application or of a control, after
 * removing the one it merged there before. It does not change SelectedTheme, which is what the
 * getters read. Most getters catch errors and fall back to an empty string or a fixed default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace BraneVan.DrareVan.Themes
{

    public static class ThemeManager
    {
        /// <summary>
        /// Records which dictionary each application or control has merged in, so the next
        /// ApplyThemeImpl on the same object can remove that one first.
        /// </summary>
        private static readonly IDictionary<DispatcherObject, ResourceDictionary> CurrentThemes = new Dictionary<DispatcherObject, ResourceDictionary>();
        /// <summary>
        /// Keyed by Theme.Name, so theme names must be unique. ZALTEZAProgramFiles shares
        /// ZALTEZA's URI but has its own name, so it gets its own loaded copy.
        /// </summary>
        private static readonly IDictionary<string, ResourceDictionary> LoadedThemes = new Dictionary<string, ResourceDictionary>();

        #region IMPORTANT - to add new branding/theme - add the line below @  MyThemes and create a folder of the same name with project and add a VendorInfo.XAML

        /// <summary>
        /// A display name and a resource URI relative to this assembly; the URI is loaded only when
        /// the theme is first read or applied.
        /// </summary>
        public static Theme DALDANEX = new Theme("DALDANEX theme", new Uri("/BraneVan.DrareVan.Themes;component/DALDANEX/VendorInfo.xaml", UriKind.Relative));
        public static Theme ZALTEZA = new Theme("ZALTEZA theme", new Uri("/BraneVan.DrareVan.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));
        public static Theme ZaltezaTst = new Theme("ZaltezaTst theme", new Uri("/BraneVan.DrareVan.Themes;component/ZaltezaTst/VendorInfo.xaml", UriKind.Relative));
        public static Theme IXSATO = new Theme("IXSATO theme", new Uri("/BraneVan.DrareVan.Themes;component/IXSATO/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoAu = new Theme("IxsatoAu theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoAu/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoBeLx = new Theme("IxsatoBeLx theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoBeLx/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoCz = new Theme("IxsatoCz theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoCz/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoEs = new Theme("IxsatoEs theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoEs/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoIn = new Theme("IxsatoIn theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoIn/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoFi = new Theme("IxsatoFi theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoFi/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoHu = new Theme("IxsatoHU theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoHu/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoNL = new Theme("IxsatoNL theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoNL/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoPL = new Theme("IxsatoPL theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoPL/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoPr = new Theme("IxsatoPr theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoPr/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoTr = new Theme("IxsatoTr theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoTr/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoUk = new Theme("IxsatoUk theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoUk/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoUS = new Theme("IxsatoUS theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoUS/VendorInfo.xaml", UriKind.Relative));
        public static Theme IxsatoExternal = new Theme("IxsatoExternal theme", new Uri("/BraneVan.DrareVan.Themes;component/IxsatoExternal/VendorInfo.xaml", UriKind.Relative));
        public static Theme DALSARA = new Theme("DALSARA theme", new Uri("/BraneVan.DrareVan.Themes;component/DALSARA/VendorInfo.xaml", UriKind.Relative));
        public static Theme SELRABEX = new Theme("SELRABEX theme", new Uri("/BraneVan.DrareVan.Themes;component/SELRABEX/VendorInfo.xaml", UriKind.Relative));
        public static Theme TALMELIX = new Theme("TALMELIX theme", new Uri("/BraneVan.DrareVan.Themes;component/TALMELIX/VendorInfo.xaml", UriKind.Relative));
        public static Theme Reseller = new Theme("Reseller theme", new Uri("/BraneVan.DrareVan.Themes;component/Reseller/VendorInfo.xaml", UriKind.Relative));
        public static Theme ZALTEZAProgramFiles = new Theme("ZALTEZAProgramFiles theme", new Uri("/BraneVan.DrareVan.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));



        /// <summary>
        /// Sets the order in which AvailableThemes lists themes; DALDANEX is declared first but
        /// comes later here. A theme left out of this array is rejected by both ApplyTheme
        /// overloads unless AvailableThemes is reassigned.
        /// </summary>
        public static IEnumerable<Theme> MyThemes = new[] { ZALTEZA, ZaltezaTst, IXSATO, IxsatoAu, IxsatoBeLx, IxsatoCz, IxsatoEs, IxsatoIn, IxsatoFi, IxsatoHu, IxsatoNL, IxsatoPL, IxsatoPr, IxsatoTr, IxsatoUk, IxsatoUS,IxsatoExternal, DALDANEX, DALSARA, SELRABEX, TALMELIX, Reseller, ZALTEZAProgramFiles };
        
        // DEFAULT
        static Theme _selectedTheme = IxsatoAu;

        #endregion







        public static Theme SelectedTheme
        {
            get
            {
                return _selectedTheme;
            }
            set
            {
                // Any value is accepted, even null or a theme outside AvailableThemes. With null,
                // LoadTheme throws and the catching getters return their defaults.
                _selectedTheme = value;
            }
        }

        static ResourceDictionary SelectedThemeResources
        {
            get
            {
                // Evaluated on every read, but LoadTheme returns the cached dictionary after the
                // first load, so repeated getters don't parse the XAML again.
                return LoadTheme(SelectedTheme);
            }
        }


        public static string VendorLogo
        {
            get
            {
                return GetVendorLogo();
            }
        }

        public static string GetVendorLogo()
        {
            string resultLogo = "";
            try
            {
                // A missing key makes the indexer return null, so ToString throws and the catch
                // leaves the empty string.
                resultLogo = SelectedThemeResources["LogoResourceName"].ToString();
            }
            catch
            {
            }

            return resultLogo;
        }


        public static string GetValue(string key)
        {
            try
            {
                // A missing key gives an empty string through the null checks without reaching the
                // catch; other failures, such as a null theme, end at the empty return below.
                return SelectedThemeResources[key]?.ToString() ?? string.Empty;
            }
            catch
            {
            }

            return "";
        }

        public static string GetVendorValue()
        {
             // Kept when the Vendor entry is missing, blank or unreadable; for example a Vendor
             // entry made only of spaces still yields ZALTEZA.
             string resultVendor = "ZALTEZA";
            try
            {
                string vendor = SelectedThemeResources["Vendor"].ToString();
                if (!string.IsNullOrWhiteSpace(vendor))
                {
                    resultVendor = vendor;
                }
            }
            catch
            {
                return resultVendor;
            }

                return resultVendor;
        }

        public static string GetVendorSuiteName()
        {
            string resultSuite = "VELRIVIA Suite";
            try
            {
                // The Contains check lets a theme omit VendorSuiteName without throwing; a present
                // but blank entry also keeps the default.
                if (SelectedThemeResources.Contains("VendorSuiteName"))
                {
                    string vendorSuite = SelectedThemeResources["VendorSuiteName"].ToString();
                    if (!string.IsNullOrWhiteSpace(vendorSuite))
                    {
                        resultSuite = vendorSuite;
                    }
                }
            }
            catch
            {
            }

            return resultSuite;
        }


        public static string GetSupportRequestUrl()
        {
            string result = "";
            try
            {
                // GetValue already returns an empty string on any failure, so the blank check
                // below is what switches to AppStoreSourceConstants.SupportRequestUrl.
                result = GetValue("SupportRequest");
            }
            catch { }


            if (string.IsNullOrWhiteSpace(result))
            {
                result = AppStoreSourceConstants.SupportRequestUrl;
            }

            return result;
        }


        public static string GetContentURL()
        {
            string resultURL = "";
            try
            {
                // Unlike GetVendorValue, a missing key throws here and the method returns an empty
                // string; only an entry that is present but blank gets the fixed default below.
                resultURL = SelectedThemeResources["ContentTabURL"].ToString();
                if (string.IsNullOrWhiteSpace(resultURL))
                {
                    resultURL = "http://appstore.example/2014/Content/ContentTab.xml";
                }
            }
            catch
            {
            }

            return resultURL;
        }

        internal static string GetGettingStartedLink()
        {
            string resultStartedLink = "";
            try
            {
                // Same pattern as GetContentURL: a blank entry gets the default, while a missing
                // one returns an empty string.
                resultStartedLink = SelectedThemeResources["GettingStartedURL"].ToString();
                if (string.IsNullOrWhiteSpace(resultStartedLink))
                {
                    resultStartedLink = "http://www.gettingstarted.example/";
                }
            }
            catch
            {
            }

            return resultStartedLink;

        }

        internal static string GetXPATH()
        {
            string resultXPATH = "";
            try
            {
                resultXPATH = SelectedThemeResources["RssNewsFeedXPATH"].ToString();
                if (string.IsNullOrWhiteSpace(resultXPATH))
                {
                    // Default XPath that selects every item element anywhere in the feed document.
                    resultXPATH = "//item";
                }
            }
            catch
            {
            }

            return resultXPATH;
        }


        public static int GetValueInt(string key)
        {
            // Nothing catches here: a missing key makes GetValue return an empty string, and
            // int.Parse then throws FormatException to the caller.
            return int.Parse(GetValue(key));
        }

        public static bool GetValueBoolean(string key)
        {
            try
            {
                // bool.Parse accepts true or false in any letter case, with surrounding spaces;
                // any other text, or a missing key, ends in the catch and gives false.
                return bool.Parse(SelectedThemeResources[key].ToString());
            }
            catch
            {
            }

            return false;

        }

        /// <summary>
        /// Starts as the same array object as MyThemes. Assigning MyThemes later does not change
        /// it, but assigning this property changes what both ApplyTheme overloads accept, and null
        /// makes them accept none.
        /// </summary>
        public static IEnumerable<Theme> AvailableThemes { get; set; } = MyThemes;


        public static void ApplyTheme(Theme theme)
        {
            try
            {
                // An unknown theme throws here and the catch below swallows that, so the
                // application resources stay unchanged; a failure while loading the theme is
                // swallowed the same way.
                if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
                {
                    throw new ArgumentException("Unknown theme!");
                }

                ApplyThemeImpl(Application.Current, Application.Current.Resources, theme);
            }
            catch
            {
            }
        }

        public static void ApplyTheme(FrameworkElement control, Theme theme)
        {
            // Unlike the application overload, this one lets the ArgumentException and any load
            // failure reach the caller.
            if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
            {
                throw new ArgumentException("Unknown theme!");
            }


            
            ApplyThemeImpl(control, control.Resources, theme);
        }



        private static void ApplyThemeImpl(DispatcherObject @object, ResourceDictionary resources, Theme theme)
        {
            ResourceDictionary oldTheme;
            // Removing the previous dictionary first keeps at most one dictionary from this class
            // merged into each object; without it every apply would stack another one.
            if (CurrentThemes.TryGetValue(@object, out oldTheme))
            {
                resources.MergedDictionaries.Remove(oldTheme);
            }

            // A null theme or URI only removes the previous dictionary and leaves the object with
            // no theme dictionary from this class.
            if (theme != null && theme.Uri != null)
            {
                var xaml = LoadTheme(theme);
                if (xaml != null)
                {
                    resources.MergedDictionaries.Add(xaml);
                    // Recorded only after the dictionary has been added, so the next apply on this
                    // object removes exactly this dictionary.
                    CurrentThemes[@object] = xaml;
                }
            }
        }

        private static ResourceDictionary LoadTheme(Theme theme)
        {

            // Cached by name, so one dictionary instance is shared by every object the theme is
            // applied to, and two themes with one URI but different names each get their own copy.
            if (LoadedThemes.ContainsKey(theme.Name))
            {
                return LoadedThemes[theme.Name];
            }

            // If LoadComponent throws, nothing is cached and the error goes to the caller; a
            // resource that is not a ResourceDictionary gives null, and that null is cached.
            var dictionary = Application.LoadComponent(theme.Uri) as ResourceDictionary;
            LoadedThemes.Add(theme.Name, dictionary);
            return dictionary;

        }

        internal static void ApplyCurrentTheme(FrameworkElement control)
        {
        }
    }

}
