/*
 * Names an order by OrderI3D, with a SendEmailManually flag that arrives as false when omitted.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class ComposeCommissionOrderEmailRequest
{
    [DataMember]
    public int OrderI3D { get; set; }
    [DataMember]
    public bool SendEmailManually { get; set; }
}
