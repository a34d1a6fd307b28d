/*
 * Describes one barcode of a receipt item, with its BarcodeState and an optional creation date, as
 * a data contract.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Warehousing;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Articles
{
    [DataContract]
    public class ReceiptItemBarcodeInfoDTO : BaseDTO
    {
        [DataMember] public string Barcode { get; set; }

        [DataMember] public BarcodeState State { get; set; }

        [DataMember] public DateTime? CreatedDate { get; set; }
    }
}
