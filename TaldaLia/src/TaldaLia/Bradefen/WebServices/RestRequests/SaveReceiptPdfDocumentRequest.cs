using System.Runtime.Serialization;
using Bradefen.Interfaces;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Both fields are always sent; unset, they carry 0 and the enum's zero value.
    /// </summary>
    [DataContract]
    public class SaveReceiptPdfDocumentRequest
    {
        /// <summary>
        /// Gets/Sets the primary key of the receipt.
        /// </summary>
        [DataMember]
        public int ReceiptI3D { get; set; }

        /// <summary>
        /// Gets/Sets type of the receipt.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
    }
}
