/*
 * Names the account address that gets a new contact, plus a MixMode flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class CreateNewAccountAddressContactRequest
{
    [DataMember]
    public int AccountAddressI3D { get; set; }
    [DataMember]
    public bool MixMode { get; set; }

}
