/*
 * Builds the web addresses used for a vendor's product catalog, intro page, subscriptions, news
 * feed and license agreement. Each getter asks ThemeManager.GetVendorValue for the vendor of the
 * currently selected theme and appends it, plus a fixed suffix, to one of two base addresses, so
 * the results follow ThemeManager.SelectedTheme at the moment of the call. The guid map address
 * does not depend on the vendor.
 */
using BraneVan.MsiAppInstaller;
using System.Linq;

namespace BraneVan.DrareVan.Themes
{
    public class AppStoreSourceConstants
    {
        /// <summary>
        /// Base for every vendor address here except the agreement; the vendor is appended
        /// directly, so the trailing slash is what separates it from the path.
        /// </summary>
        static string AppStoreSourceUrl = "http://api.dock.example/public/vendors/";
        static string AppStorePublic = "https://api.dock.example/public/vendors/";

        /// <summary>
        /// Public and writable; ThemeManager.GetSupportRequestUrl returns it when the selected
        /// theme has no usable SupportRequest entry.
        /// </summary>
        public static string SupportRequestUrl = "http://support.example/v1/products/dock/support";


        /// <summary>
        /// Products address for the selected vendor and the current Revit version, e.g. vendor
        /// ZALTEZA and version 2024 give ".../vendors/ZALTEZA/products?year=2024".
        /// </summary>
        public static string GetAppStoreSourceUrl()
        {
            // Get the branding from the resource dictionary
            string vendorValue = ThemeManager.GetVendorValue();

            // Get revit version
            string revitVersion = AppInstallConstants.CurrentRevitVersion;

            // append
            return AppStoreSourceUrl + vendorValue + "/products?year=" + revitVersion;

        }

        public static string GetIntroUrl()
        {
            string vendorValue = ThemeManager.GetVendorValue();
            return AppStoreSourceUrl + vendorValue + "/intro";
        }

        public static string GetProductGuidMapUrl()
        {
            return "https://api.dock.example/public/common/guidmap";
        }

        public static string GetMaintenanceDatesUrl()
        {
            string vendorValue = ThemeManager.GetVendorValue();
            // The result ends in a bare '?' with no parameters, e.g. vendor ZALTEZA gives the base
            // followed by ZALTEZA/subscriptions?.
            return AppStoreSourceUrl + vendorValue + "/subscriptions?";
        }

        public static string GetNewsfeedUrl()
        {
            string vendorValue = ThemeManager.GetVendorValue();
            return AppStoreSourceUrl + vendorValue + "/feed";
        }

        public static string GetLicenseAgreementUrl()
        {
            string vendorValue = ThemeManager.GetVendorValue();
            return AppStorePublic + vendorValue+ "/agreement";
        }

    }
}
