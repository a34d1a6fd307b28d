/*
 * Carries the same filter and WithDelivery fields as the items variant, but for the revenue
 * details themselves.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetContractEvaluationRevenueDetailsRequest
    {
        public SearchBillingContractsFilter Filter { get; set; }
        public bool WithDelivery { get; set; }
    }
}
