using System.Runtime.Serialization;
using System;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Receipts;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Sales.Receipts.Projects
{
    /// <summary>
    /// Layout item for a receipt project
    /// </summary>
    [DataContract]
    public class ReceiptProjectLayoutItemDTO : BaseDTO
    {
        /// <summary>
        /// Kind of the receipt
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        /// <summary>
        /// I3D of the receipt
        /// </summary>
        [DataMember]
        public int ReceiptI3D { get; set; }

        /// <summary>
        /// Order of the page
        /// </summary>
        [DataMember]
        public int LayoutOrder { get; set; }

        /// <summary>
        /// Title of the page
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Kind of the layout item
        /// </summary>
        [DataMember]
        public ReceiptProjectLayoutItemKind LayoutKind { get; set; }

        /// <summary>
        /// Is selected for Pdf generation
        /// </summary>
        [DataMember]
        public bool IsSelectedForPdfGeneration { get; set; }

        /// <summary>
        /// Data of the item
        /// </summary>
        [DataMember]
        public byte[] FileData { get; set; }

        /// <summary>
        /// Image of the preview
        /// </summary>
        [DataMember]
        public byte[] PreviewImage { get; set; }

        /// <summary>
        /// Creator of the item
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO CreatedBy { get; set; }

        /// <summary>
        /// Date of creation
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// User who changed the item
        /// </summary>
        [DataMember]
        public EmployeePreviewDTO ChangedBy { get; set; }

        /// <summary>
        /// Date of last change
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }
    }
}
