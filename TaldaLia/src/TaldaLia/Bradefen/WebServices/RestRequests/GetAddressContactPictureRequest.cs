/*
 * Asks for an address contact picture; width, height and maximum byte size are nullable and may
 * each be left null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class GetAddressContactPictureRequest
{
    [DataMember]
    public int AddressContactI3D { get; set; }
    [DataMember]
    public int? Width { get; set; }
    [DataMember]
    public int? Height { get; set; }
    [DataMember]
    public int? MaxSizeInBytes { get; set; }
}
