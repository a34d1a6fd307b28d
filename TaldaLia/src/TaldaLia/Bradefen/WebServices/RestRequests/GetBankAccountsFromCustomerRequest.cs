/*
 * Asks for a customer's bank accounts, with an OnlyAuthorized flag that defaults to false.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class GetBankAccountsFromCustomerRequest
{
    [DataMember]
    public int CustomerI3D { get; set; }
    [DataMember]
    public bool OnlyAuthorized { get; set; }
}
