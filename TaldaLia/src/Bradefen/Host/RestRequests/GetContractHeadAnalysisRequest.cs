/*
 * Customer ID, page number and EntitiesPerPage for one page of contract head analysis.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetContractHeadAnalysisRequest
    {
        public int CustomerID { get; set; }

        public int Page { get; set; }

        public int EntitiesPerPage { get; set; }
    }
}
