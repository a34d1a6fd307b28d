/*
 * Records one requested change to a web receipt item, linking a PDF document id and a receipt item
 * id to a change kind, a date and optional new values.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.WebReceipt;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.WebReceipt
{
    [DataContract]
    public class WebReceiptItemChangeRequestDTO : BaseDTO
    {
        [DataMember]
        public int ReceiptPdfDocumentI3D { get; set; }

        [DataMember]
        public int ReceiptItemI3D { get; set; }

        [DataMember]
        public ChangeRequestKind ChangeRequestKind { get; set; }

        [DataMember]
        public decimal? NewQuantity { get; set; }

        [DataMember]
        public DateTime ChangeDate { get; set; }

        /// <summary>
        /// Nullable, matching WebReceiptItemDTO.ChangedReceiptItemArticlePositionKind; NewQuantity
        /// is nullable too, so either may be left unset.
        /// </summary>
        [DataMember]
        public ReceiptItemArticlePositionKind? ChangedReceiptItemArticlePositionKind { get; set; }
    }
}
