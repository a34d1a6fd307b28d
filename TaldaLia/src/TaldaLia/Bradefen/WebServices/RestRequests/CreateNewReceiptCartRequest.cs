/*
 * Holds the name and description for a new receipt cart.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class CreateNewReceiptCartRequest
{
    [DataMember]
    public string CartName { get; set; }
    [DataMember]
    public string CartDescription { get; set; }
}
