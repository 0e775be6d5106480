/*
 * Shows the dock's shared settings, translation and licence-reply reading working without WPF, and
 * reports the outcome as an exit code. Main stores the language and vendor, prints what is read
 * back, and builds a translated label and an upper-cased title. It then records a menu item and
 * reads a reply file through ReadReply. Exit code 2 means wrong arguments, 1 means an unreadable
 * reply and 0 means the reply was read.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using BraneVan.AppApi.Models.Menu;
using BraneVan.DockLicensing;
using BraneVan.DrareVan.Activation.Models;
using BraneVan.DrareVan.Mui;
using BraneVan.DrareVan.Themes;

namespace Security.Example;

/// <summary>
/// Uses the libraries as the dock does, without WPF: shared settings, a translated menu item and the
/// licence server's reply. It grants or unlocks nothing.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        // Exactly three arguments are required; any other count prints usage and stops before any
        // shared setting is changed.
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: Security.Example.exe LANGUAGE VENDOR REPLY_FILE");
            return 2;
        }

        ConfigAppDomain.SetDesiredLanguage(args[0]);
        ConfigAppDomain.SetDockVendorDomainValue(args[1]);
        Console.WriteLine("language: " + ConfigAppDomain.GetDesiredLanguage("en"));
        Console.WriteLine("vendor: " + ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, ""));

        string label = MuiHelper.TranslateText("ActivationMenu", "Activation");
        // ProvideValue gets no service provider here, so the extension is used outside XAML: the
        // lookup result comes first, then the postfix, and the whole text is upper-cased.
        var title = new TranslateExtension("ActivationMenu", "Activation") { Postfix = " panel", ToUpper = true };
        Console.WriteLine("label: " + label);
        Console.WriteLine("title: " + title.ProvideValue(null));

        string assemblyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BraneVan.DrareVan.Activation.dll");
        // The item only holds the assembly path and the control's type name given here; the
        // printed Enabled shows its default.
        var item = new DockableMenuItem("Activation", label, assemblyPath, "BraneVan.DrareVan.Activation.ActivationControl");
        Console.WriteLine("menu item: " + item.Name + ", " + item.Text + ", " + item.ClassName + ", enabled " + item.Enabled);

        try
        {
            LicenseResponceModel reply = ReadReply(args[2]);
            Console.WriteLine("licence reply: success " + reply.success + ", code " + reply.code);
            return 0;
        }
        catch (DockLicensingException ex)
        {
            // ReadReply puts the original failure in InnerException, so both the general and the
            // specific cause are printed.
            Console.WriteLine(ex.Message + ": " + ex.InnerException.Message);
            return 1;
        }
    }

    static LicenseResponceModel ReadReply(string path)
    {
        try
        {
            using (var stream = File.OpenRead(path))
            {
                return (LicenseResponceModel)new DataContractJsonSerializer(typeof(LicenseResponceModel)).ReadObject(stream);
            }
        }
        catch (Exception ex)
        {
            // Any failure to open or parse the file, such as a missing file or malformed JSON,
            // becomes one exception type, so Main needs only one catch.
            throw new DockLicensingException("The licence server's reply could not be read", ex);
        }
    }
}
