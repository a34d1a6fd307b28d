/*
 * Names the receipt cart to duplicate and the name for the copy.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class DuplicateExistingReceiptCartRequest
{
    [DataMember]
    public int ReceiptCartI3D { get; set; }
    [DataMember]
    public string CartName { get; set; }
}
