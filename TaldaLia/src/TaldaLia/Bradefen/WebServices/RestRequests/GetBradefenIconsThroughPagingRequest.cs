/*
 * Asks for one page of icons, with an optional category key.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetBradefenIconsThroughPagingRequest
    {
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
        public int? CategoryI3D { get; set; }
    }
}
