/*
 * Gives an article key and a LoadAll flag for its special price history.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetArticleSpecialPricesHistoryRequest
    {
        public int ArticleI3D { get; set; }
        public bool LoadAll { get; set; }
    }
}
