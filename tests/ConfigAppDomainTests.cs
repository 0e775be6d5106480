/*
 * Checks that blank, whitespace or null setter values are replaced by defaults, and that each
 * value can be read back by its key through GetValue.
 */
using BraneVan.DrareVan.Themes;
using Xunit;

namespace Security.Tests;

public class ConfigAppDomainTests
{
    [Fact]
    public void BlankValuesTakeTheDefaultsAndOtherAssembliesReadThem()
    {
        // A single space counts as blank: the getter returns the stored default rather than its
        // own argument "fr".
        ConfigAppDomain.SetDesiredLanguage(" ");
        ConfigAppDomain.SetSmartDockVendorPanelName("");
        ConfigAppDomain.SetDockVendorDomainValue(null);
        ConfigAppDomain.SetAllowMetricsDomainValue(true);

        Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("fr"));
        Assert.Equal("IXSATO Dock", ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, null));
        Assert.Equal("ZALTEZA", ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, null));
        // The boolean is stored as text, so true reads back as "True".
        Assert.Equal("True", ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockAllowMetricsDomainKey, null));
        // A key that was never set returns the caller's fallback.
        Assert.Equal("unset", ConfigAppDomain.GetValue("SmartDockNeverSetKey", "unset"));
    }
}
