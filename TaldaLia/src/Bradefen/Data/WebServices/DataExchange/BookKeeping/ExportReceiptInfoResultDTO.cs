/*
 * Reports the outcome of exporting one receipt. It repeats the I3D and kind used in
 * ExportReceiptInfoDTO, which lets a caller pair each result with its request, and adds a
 * ResultStatus and a message.
 */
namespace Bradefen.Data.WebServices.DataExchange.BookKeeping
{
    using Bradefen.Interfaces.BL;
    using Bradefen.Interfaces.DataExchange.BookKeeping;
    using System.Runtime.Serialization;

    [DataContract]
    public class ExportReceiptInfoResultDTO
    {
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public BookKeepingReceiptKind ReceiptKind { get; set; }
        [DataMember]
        public ResultStatus Status { get; set; }
        [DataMember]
        public string Message { get; set; }
    }
}
