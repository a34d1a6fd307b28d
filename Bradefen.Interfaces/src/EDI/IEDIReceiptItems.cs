/*
 * Describes one line of a received EDI document, tied to its head by EDIReceiptHeadI3D. A line
 * holds several article identifiers, quantity, price and VAT, plus its allocations to order
 * positions and any barcodes. Flags mark additional articles and part deliveries.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.EDI
{
    public interface IEDIReceiptItems : IBaseEntity
    {
        int EDIReceiptHeadI3D { get; set; }
        string LineID { get; set; }
        string SupplierArticleCode { get; set; }
        string EANCode { get; set; }
        string ManufacturerArticleCode { get; set; }
        decimal Quantity { get; set; }
        decimal Price { get; set; }
        string Description { get; set; }
        System.DateTime? DeliveryDateStart { get; set; }
        System.DateTime? DeliveryDateEnd { get; set; }

        string DeliveryNumber { get; set; }
        decimal VAT { get; set; }

        /// <summary>
        /// Each allocation carries its own applied quantity, so one line can be split across
        /// several order positions.
        /// </summary>
        IList<IEDIReceiptItemsToOrder> EDIReceiptItemsToOrder { get; set; }
        IList<IEDIInvoiceBarcodes> Barcodes { get; set; }
        string Comment { get; set; }

        bool IsAdditionalArticle { get; set; }
        bool IsPartDelivery { get; set; }
        EDIBradefenArticleKind AdditionalArticleKind { get; set; }
    }
}
