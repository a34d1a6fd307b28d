/*
 * Pairs a billing contract search filter with a WithDelivery flag for revenue detail items.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetContractEvaluationRevenueDetailsItemsRequest
    {
        public SearchBillingContractsFilter Filter { get; set; }
        public bool WithDelivery { get; set; }
    }
}
