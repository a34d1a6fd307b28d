/*
 * Identifies one receipt for a bookkeeping export by its I3D and kind. It can also carry a file,
 * given by name and raw bytes, with a flag for adding that file to the receipt.
 */
namespace Bradefen.Data.WebServices.DataExchange.BookKeeping
{
    using Bradefen.Interfaces.DataExchange.BookKeeping;
    using System.Runtime.Serialization;

    [DataContract]
    public class ExportReceiptInfoDTO
    {
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public BookKeepingReceiptKind ReceiptKind { get; set; }
        [DataMember]
        public bool AddFileToReceipt { get; set; }
        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// Holds the raw file content, which DataContractSerializer writes as base64 text in XML.
        /// </summary>
        [DataMember]
        public byte[] FileData { get; set; }
    }
}
