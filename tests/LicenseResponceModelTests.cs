/*
 * Checks that the licence server's JSON reply is mapped onto the model by its key names.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using BraneVan.DrareVan.Activation.Models;
using Xunit;

namespace Security.Tests;

public class LicenseResponceModelTests
{
    [Fact]
    public void ServerReplyIsReadByItsKeys()
    {
        // The reply gives success as a number and code as a string.
        var json = Encoding.UTF8.GetBytes("{\"success\":1,\"code\":\"AB-12\"}");

        var reply = (LicenseResponceModel)new DataContractJsonSerializer(typeof(LicenseResponceModel)).ReadObject(new MemoryStream(json));

        Assert.Equal(1, reply.success);
        Assert.Equal("AB-12", reply.code);
    }
}
