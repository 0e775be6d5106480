/*
 * Stores settings as named slots in the current AppDomain so any assembly loaded in that domain
 * can read them by key without referencing the others: the desired language, the vendor, the
 * vendor panel name and a metrics flag. SetValue and GetValue wrap AppDomain.SetData and GetData
 * and swallow every exception. GetValue returns the caller's default when a slot is unset or
 * cannot be read. The typed setters replace blank input with a fixed default before storing it.
 * The parameterless SetDockVendorDomainValue copies the vendor of ThemeManager's selected theme,
 * so it stores the default theme's vendor unless the theme is selected first.
 */
namespace BraneVan.DrareVan.Themes
{
    using BraneVan.MsiAppInstaller;
    using System;

    public class ConfigAppDomain
    {
        // We store the vendor or branding in the APP Domain 
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";


        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static string SmartDockAllowMetricsDomainKey = "SmartDockAllowMetricsDomainValue";



        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }


        public static string GetValue(string code, string defaultValue)
        {
            try
            {
                object v = AppDomain.CurrentDomain.GetData(code);

                if (v != null)
                {
                    // Any stored object comes back as text, so the bool stored by
                    // SetAllowMetricsDomainValue reads back as "True" or "False".
                    return v.ToString();
                }

                return defaultValue;
            }
            catch
            {
            }

            return defaultValue;
        }

        /// <summary>
        /// Set the desired language in the Domain.
        /// AppDomains are used to store this value so it can be passed between DLLs / assemblies.
        /// </summary>
        /// <param name="twoLetterIsoLanguage">The language eg "en", "fr", "de", "nl" etc</param>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // default to en - english
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static void SetSmartDockVendorPanelName(string panelName)
        {
            if (string.IsNullOrWhiteSpace(panelName))
            {
                // Null, empty or whitespace names store this fixed default rather than a blank
                // value.
                panelName = "IXSATO Dock";
            }

            SetValue(SmartDockVendorPanelNameDomainKey, panelName);
        }


        public static string GetDesiredLanguage(string defaultValue)
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static void SetDockVendorDomainValue(string owner)
        {
            if (string.IsNullOrWhiteSpace(owner))
            {
                owner = "ZALTEZA";
            }
            
            SetValue(SmartDockVendorDomainKey, owner);
        }

        public static void SetDockVendorDomainValue()
        {
            try
            {
                // If anything here throws, nothing is stored and the previous vendor slot keeps
                // its value.
                SetDockVendorDomainValue(ThemeManager.GetVendorValue());
            }
            catch
            {
                // Don't do anything
            }
        }

        public static void SetAllowMetricsDomainValue(bool canUseMetrics)
        {
            try
            {
                // Stores a boxed bool rather than a string, so this slot is the only one whose
                // stored object is not text.
                AppDomain.CurrentDomain.SetData(SmartDockAllowMetricsDomainKey, canUseMetrics);
            }
            catch
            {
            }
        }


    }
}
