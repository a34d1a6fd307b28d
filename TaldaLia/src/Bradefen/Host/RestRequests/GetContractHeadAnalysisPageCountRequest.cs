/*
 * Customer ID and EntitiesPerPage for counting pages of contract head analysis.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetContractHeadAnalysisPageCountRequest
    {
        public int CustomerID { get; set; }

        public int EntitiesPerPage { get; set; }
    }
}
