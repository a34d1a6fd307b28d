/*
 * Carries one commission order item's commissioned quantity and its receipt barcodes, and is the
 * element type of CommissionOrderInfoDTO.CommissionItems.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    [DataContract]
    public class CommissionOrderItemInfoDTO : BaseDTO
    {
        /// <summary>
        /// Decimal, so fractional quantities such as 2.5 pass through unchanged.
        /// </summary>
        [DataMember]
        public decimal CommissionQuantity { get; set; }

        /// <summary>
        /// Barcodes for article of this order item
        /// </summary>
        [DataMember]
        public List<ReceiptItemBarcode> Barcodes { get; set; }
    }
}
