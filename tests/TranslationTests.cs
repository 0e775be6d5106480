/*
 * Checks how translations fall back to their defaults and how the postfix and upper-casing are
 * applied.
 */
using BraneVan.DrareVan.Mui;
using Xunit;

namespace Security.Tests;

public class TranslationTests
{
    [Fact]
    public void UnknownKeyGivesTheDefault()
    {
        // The key is absent from every resource, so the default is returned.
        Assert.Equal("Activation", MuiHelper.TranslateText("NoSuchKey", "Activation"));
    }

    [Fact]
    public void PostfixFollowsTheLookupAndIsUpperCasedWithIt()
    {
        var extension = new TranslateExtension("NoSuchKey", "Licence") { Postfix = " list", ToUpper = true };

        // "Licence" plus " list" gives "Licence list", which is then upper-cased.
        Assert.Equal("LICENCE LIST", extension.ProvideValue(null));
    }
}
