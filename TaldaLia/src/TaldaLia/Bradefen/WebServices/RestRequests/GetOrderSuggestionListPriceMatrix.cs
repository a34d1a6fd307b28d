/*
 * Three lookup lists of EAN codes, manufacturer codes and article I3Ds, with no data-contract
 * attributes.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class GetOrderSuggestionListPriceMatrix
    {
        public IList<string> EANCodes { get; set; }
        public IList<string> ManufacturerCodes { get; set; }
        public IList<int> ArticleI3Ds { get; set; }
    }
}
