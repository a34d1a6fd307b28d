/*
 * Request body holding the target receipt as a BaseDTO and the ParsedData of an offer import to
 * turn into items.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateReceiptItemsFromImportRequest
    {
        [DataMember]
        public BaseDTO Receipt { get; set; }

        [DataMember]
        public ParsedData ParsedData { get; set; }
    }
}
