/*
 * Combines an order filter with an account search filter for loading customers with their orders,
 * plus one flag to ignore each side; both flags arrive as false when omitted.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.CustomerAssets.Order;
using Bradefen.Interfaces.Accounts;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class GetCustomerWithOrdersRequest
{
    [DataMember]
    public OrderMinimalFilter OrderMinimalFilter { get; set; }
    [DataMember]
    public AccountSearchFilter AccountSearchFilter { get; set; }
    [DataMember]
    public bool IgnoreOrderMinimals { get; set; }
    [DataMember]
    public bool IgnoreAccounts { get; set; }
}
