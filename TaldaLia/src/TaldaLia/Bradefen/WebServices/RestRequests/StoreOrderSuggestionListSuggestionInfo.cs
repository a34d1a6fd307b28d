/*
 * Pairs an info text with the i3d of one item.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class StoreOrderSuggestionListSuggestionInfo
    {
        public string Info { get; set; }
        public int ItemI3D { get; set; }
    }
}
