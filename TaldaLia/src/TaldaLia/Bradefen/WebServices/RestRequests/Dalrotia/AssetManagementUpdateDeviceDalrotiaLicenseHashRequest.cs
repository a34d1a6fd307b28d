/*
 * Data contract pairing one device, by DeviceI3D, with the LicenseHash string to store for its
 * Dalrotia license.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Dalrotia;

[DataContract(Name = nameof(AssetManagementUpdateDeviceDalrotiaLicenseHashRequest))]
public class AssetManagementUpdateDeviceDalrotiaLicenseHashRequest
{
    [DataMember]
    public int DeviceI3D { get; set; }
    [DataMember]
    public string LicenseHash { get; set; }
}
