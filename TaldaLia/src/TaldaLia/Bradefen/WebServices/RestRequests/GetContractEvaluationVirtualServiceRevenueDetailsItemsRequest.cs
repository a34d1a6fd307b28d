/*
 * Pairs a billing contract search filter with an OnlyCalculable flag for virtual service revenue
 * items.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetContractEvaluationVirtualServiceRevenueDetailsItemsRequest
    {
        public SearchBillingContractsFilter Filter { get; set; }
        public bool OnlyCalculable { get; set; }
    }
}
