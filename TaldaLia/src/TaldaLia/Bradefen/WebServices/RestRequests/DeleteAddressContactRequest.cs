/*
 * Names the address contact to delete, plus a MixMode flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class DeleteAddressContactRequest
{
    [DataMember]
    public int AddressContactI3D { get; set; }
    [DataMember]
    public bool MixMode { get; set; }

}
