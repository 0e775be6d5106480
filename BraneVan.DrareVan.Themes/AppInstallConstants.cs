namespace BraneVan.MsiAppInstaller
{
    public class AppInstallConstants
    {
        // The Revit release this build is for; the app-store products are asked for this year.
        public static string CurrentRevitVersion = "2024";
    }
}
