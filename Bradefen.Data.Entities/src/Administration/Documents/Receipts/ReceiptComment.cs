using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Administration.Documents.Receipts
{
    /// <summary>
    /// A comment on a web receipt. ReceiptKind and ReceiptI3D together identify the receipt, and
    /// ReceiptPdfDocumentsI3D ties the comment to a document. Status is a plain int, so nothing in
    /// the type limits it to the kind's values. OwnerI3D is null when the owner has no employee
    /// I3D.
    /// </summary>
    public class ReceiptComment : BaseEntity
    {
        /// <summary>
        /// The kind of object
        /// </summary>
        public virtual BradefenObjectKindNumeric ReceiptKind { get; set; }

        /// <summary>
        /// The ID (I3D) of the reciept item
        /// </summary>
        public virtual int ReceiptI3D { get; set; }

        /// <summary>
        /// The creation date of the comment
        /// </summary>
        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// The comment
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// The status of the comment (see WebPortalKommentarStatusKind)
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// Is it a owner comment
        /// </summary>
        public virtual bool IsOwnerComment { get; set; }

        /// <summary>
        /// If TRUE, the comment will be sent to the creator of the receipt item via email.
        /// </summary>
        public virtual bool SendMail { get; set; }

        /// <summary>
        /// The ID (I3D) of the *UserPDFDocument record
        /// </summary>
        public virtual int ReceiptPdfDocumentsI3D { get; set; }

        /// <summary>
        /// The display name of the comment owner
        /// </summary>
        public virtual string OwnerDisplayName { get; set; }

        /// <summary>
        /// The employee I3D if the comment owner is an CRM Employee
        /// </summary>
        public virtual int? OwnerI3D { get; set; }
    }
}
