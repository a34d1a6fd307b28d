/*
 * Request body for adding one free-text item holding Text to the given receipt.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateFreetextReceiptItemRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
