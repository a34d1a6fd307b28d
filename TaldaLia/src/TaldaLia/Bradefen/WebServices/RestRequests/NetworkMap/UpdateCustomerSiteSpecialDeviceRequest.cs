/*
 * Data contract assigning a CustomerSiteSpecialDeviceRole for a customer, site and device; the
 * three I3D values are nullable, while Role is a plain enum that falls back to its default when
 * omitted.
 */
#nullable enable
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.Device;

namespace TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;

[DataContract(Name = nameof(UpdateCustomerSiteSpecialDeviceRequest))]
public class UpdateCustomerSiteSpecialDeviceRequest
{
    [DataMember]
    public int? CustomerI3D { get; set; }
    [DataMember]
    public int? CustomerSiteI3D { get; set; }
    [DataMember]
    public int? DeviceI3D { get; set; }
    [DataMember]
    public CustomerSiteSpecialDeviceRole Role { get; set; }
}
