/*
 * Data contract for a license reply, holding an integer success value and code.
 */
using System.Runtime.Serialization;

namespace BraneVan.DrareVan.Activation.Models;

[DataContract]
public class LicenseResponceModel
{
    [DataMember] public int success { get; set; }
    [DataMember] public string code { get; set; }
}
