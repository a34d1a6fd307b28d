/*
 * Describes moving an amount of one article from a source store to a destination store, with an
 * optional location and area and an unsigned amount.
 */
namespace Bradefen.Host.RestRequests
{
    public class RebookStockArticleRequest
    {
        public int SourceStoreI3D { get; set; }

        public int DestinationStoreI3D { get; set; }

        public int? DestinationStoreLocationI3D { get; set; }

        public int? DestinationStoreAreaI3D { get; set; }

        public int ArticleI3D { get; set; }

        public uint Amount { get; set; }
    }
}
