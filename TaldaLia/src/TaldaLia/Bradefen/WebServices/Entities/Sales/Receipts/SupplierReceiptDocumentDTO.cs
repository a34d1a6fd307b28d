using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments;
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.SupplierOrderDocuments;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    /// <summary>
    /// Data contract for a supplier receipt document sent over the web service. The raw file
    /// travels inline in FileData, while MailAttachments and DocumentsToSupplierBookings carry
    /// related lists. SupplierI3D is nullable, so a document can exist without an assigned
    /// supplier.
    /// </summary>
    [DataContract]
    public class SupplierReceiptDocumentDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the supplier I3D
        /// </summary>
        [DataMember]
        public int? SupplierI3D { get; set; }

        /// <summary>
        /// Gets or sets the caption
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the file type
        /// </summary>
        [DataMember]
        public SupplierReceiptDocumentFileType FileType { get; set; }

        /// <summary>
        /// Gets or sets the file data
        /// </summary>
        [DataMember]
        public byte[] FileData { get; set; }

        /// <summary>
        /// Gets or sets the is printed flag
        /// </summary>
        [DataMember]
        public bool IsPrinted { get; set; }

        /// <summary>
        /// Gets or sets the receipt kind flag
        /// </summary>
        [DataMember]
        public SupplierReceiptDocumentKind ReceiptKind { get; set; }

        /// <summary>
        /// Gets or sets mail attachments
        /// </summary>
        [DataMember]
        public IList<MailAttachmentDTO> MailAttachments { get; set; }

        /// <summary>
        /// Gets or sets Documents to supplier bookings
        /// </summary>
        [DataMember]
        public IList<SupplierReceiptDocumentToSupplierBookingDTO> DocumentsToSupplierBookings { get; set; }
    }
}
