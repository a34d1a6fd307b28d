/*
 * Describes the header of a received EDI document: supplier and file identity, the source order it
 * refers to, buyer and delivery addresses, supplier totals, currency and a processing state. Line
 * records of type IEDIReceiptItems refer back to a head through their EDIReceiptHeadI3D.
 */
using Bradefen.Interfaces.Gateway;

namespace Bradefen.Interfaces.EDI
{
    public interface IEDIReceiptHead : IBaseEntity
    {
        int SupplierI3D { get; set; }
        string OrigFileName { get; set; }
        string SupplierFileName { get; set; }
        string SourceOrderNumber { get; set; }
        System.DateTime? SourceOrderDate { get; set; }
        string SupplierReceiptNumber { get; set; }
        System.DateTime? SupplierReceiptDate { get; set; }
        System.DateTime? DeliveryDateStart { get; set; }
        System.DateTime? DeliveryDateEnd { get; set; }
        System.DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Both links to an own order are nullable, so a head can exist with no matched order, and
        /// callers must check HasValue before using either one.
        /// </summary>
        int? BradefenOrderNumber { get; set; }
        int? BradefenOrderI3D { get; set; }
        string BuyerPartyID { get; set; }
        string BuyerName { get; set; }
        string BuyerName2 { get; set; }
        string BuyerName3 { get; set; }
        string BuyerStreet { get; set; }
        string BuyerZip { get; set; }
        string BuyerCity { get; set; }
        string BuyerCountry { get; set; }

        /// <summary>
        /// The delivery block repeats the buyer block field for field, so keep the two parallel
        /// when adding address fields.
        /// </summary>
        string DeliveryPartyID { get; set; }
        string DeliveryName { get; set; }
        string DeliveryName2 { get; set; }
        string DeliveryName3 { get; set; }
        string DeliveryStreet { get; set; }
        string DeliveryZip { get; set; }
        string DeliveryCity { get; set; }
        string DeliveryCountry { get; set; }

        bool NeedsUserValidation { get; set; }
        /// <summary>
        /// Totals use decimal, which keeps base-10 currency amounts exact.
        /// </summary>
        decimal SupplierNetto { get; set; }
        decimal SupplierBrutto { get; set; }
        string Currency { get; set; }
        EDIMultidistributors Multidistributor { get; set; }
        string Comment { get; set; }
        EDIHeadState HeadState { get; set; }

        string DeliveryNumber { get; set; }

        int? PdfDocumentI3D { get; set; }

        bool IsZUGFeRD { get; set; }
        int? EDIConfigurationI3D { get; set; }
    }
}
