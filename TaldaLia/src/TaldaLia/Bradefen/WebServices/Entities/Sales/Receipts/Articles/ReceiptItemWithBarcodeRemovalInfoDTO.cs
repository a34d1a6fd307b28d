/*
 * Carries a receipt item's kind, article code and maximum barcode quantity together with its
 * possible barcodes as ReceiptItemBarcodeInfoDTO entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Articles
{
    [DataContract]
    public class ReceiptItemWithBarcodeRemovalInfoDTO : BaseDTO
    {
        [DataMember] public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember] public string ArticleCode { get; set; }
        [DataMember] public decimal MaxBarcodeQuantity { get; set; }
        
        /// <summary>
        /// Null unless assigned.
        /// </summary>
        [DataMember] public List<ReceiptItemBarcodeInfoDTO> PossibleBarcodes { get; set; }
    }
}
