using System;
using System.Collections.Generic;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts.WebReceipt;

namespace Bradefen.Data.Entities.Administration.Documents.Receipts
{
    /// <summary>
    /// This table contains the pdf documents, which are sent to some recipient in the web receipt process
    /// </summary>
	public class ReceiptPdfDocument : BaseEntity
    {
        /// <summary>
        /// Create a new instance of ReceiptPdfDocument
        /// </summary>
        public ReceiptPdfDocument()
        {
            // Set here so a newly created document can take comments without a null check.
            Comments = new List<ReceiptComment>();
        }

		/// <summary>
        /// The Access Token
        /// </summary>
        public virtual string ReceiptAccessToken { get; set; }

		/// <summary>
        /// The ID (I3D) of the object
        /// </summary>
        public virtual int ObjectI3D { get; set; }
		
		/// <summary>
        /// The kind of object
        /// </summary>
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
		
		/// <summary>
        /// The ID (I3d) of the employee object
        /// </summary>
        public virtual int EmployeeI3D { get; set; }
		
		/// <summary>
        /// The mail address of the pdf document recipient
        /// </summary>
        public virtual string MailAddress { get; set; }
	
		/// <summary>
        /// The first name of the pdf document recipient
        /// </summary>
        public virtual string FirstName { get; set; }
		
		/// <summary>
        /// The last name of the pdf document recipient
        /// </summary>
        public virtual string LastName { get; set; }
		
		/// <summary>
        /// Permission flag if the quantity can be changed
        /// </summary>
        public virtual bool AllowChangeQuantity { get; set; }
		
		/// <summary>
        /// If true, then the article can be changed to another existing one
        /// </summary>
        public virtual bool AllowChangeReceiptItemArticlePositionKind { get; set; }
		
		/// <summary>
        /// Permission flag if the document can be accepted
        /// </summary>
        public virtual bool AllowAcceptReceipt { get; set; }

        /// <summary>
        /// The receipt item state (see WebPortalStatusKind)
        /// </summary>
        public virtual WebReceiptState WebReceiptState { get; set; }

		/// <summary>
        /// If TRUE, the document can be seen but not changed
        /// </summary>
        public virtual bool ShareDocument { get; set; }
		
        /// <summary>
        /// The comments on this document, each a full ReceiptComment with its own Status and owner
        /// fields. A new instance starts with an empty list from the constructor, but the setter
        /// accepts any list, including null.
        /// </summary>
        public virtual IList<ReceiptComment> Comments { get; set; }

        /// <summary>
        /// The date when the link was seen at first
        /// </summary>
        public virtual DateTime? DateOfFirstViewing { get; set; }

        /// <summary>
        /// If TRUE, a user can accept receipt document without selecting a valid signature
        /// </summary>
        public virtual bool AllowAcceptReceiptWithoutSignature { get; set; }
    }
}
