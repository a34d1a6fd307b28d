using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    /// <summary>
    /// Links a supplier receipt document, or one of its attachments named by AttachmentName, to a
    /// supplier booking. DocumentToBookingAssignmentKind says how the link was made.
    /// </summary>
    [DataContract]
    public class SupplierReceiptDocumentToSupplierBookingDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the document to booking assignment kind
        /// </summary>
        [DataMember]
        public DocumentToBookingAssignmentKind DocumentToBookingAssignmentKind { get; set; }

        /// <summary>
        /// Gets or sets the attachment name
        /// </summary>
        [DataMember]
        public string AttachmentName { get; set; }

        /// <summary>
        /// Gets or sets the supplier booking I3D
        /// </summary>
        [DataMember]
        public int SupplierBookingI3D { get; set; }
    }
}
