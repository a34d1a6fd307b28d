/*
 * Reports the outcome of creating one receipt item from imported data: a Status value, a Message
 * text, and the resulting item typed only as BaseDTO.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.BL;

namespace Bradefen.Data.WebServices.Sales.Receipts.InsertReceipts
{
    [DataContract]
    public class CreateReceiptItemsFromImportResult
    {
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public ResultStatus Status { get; set; }
        [DataMember]
        public BaseDTO ReceiptItem { get; set; }
    }
}
