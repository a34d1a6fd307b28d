/*
 * Fields shared by every receipt item: kind, owning receipt key, text and font formatting,
 * internal position, article codes, stock flag, quantities, base price, VAT, special agreement,
 * cost, warehouse and reverse charge data.
 */
using Bradefen.Interfaces.Customizations.CustomTables;
using System.Collections.Generic;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemBase : IBaseEntity
    {
        ReceiptItemKind Kind { get; set; }
        int ReceiptI3D { get; set; }
        string Text { get; set; }
        int? FontStyle { get; set; }
        int? FontSize { get; set; }
        string FontName { get; set; }
        int? FontColor { get; set; }
        /// <summary>
        /// InternalPosition is a non-nullable int, so every item carries a position value.
        /// </summary>
        int InternalPosition { get; set; }
        int? ArticleI3D { get; set; }
        string ArticleCode { get; set; }
        string EANCode { get; set; }
        string ManufacturerCode { get; set; }
        bool ChangeStock { get; set; }
        /// <summary>
        /// Quantities and base price are nullable decimals, whereas ChangeStock above is a plain
        /// bool.
        /// </summary>
        decimal? QuantityComplete { get; set; }
        decimal? QuantityProcessed { get; set; }
        decimal? BasePrice { get; set; }
        int? VATI3D { get; set; }
        decimal? VATRate { get; set; }
        int? SpecialAgreementI3D { get; set; }
        int? CostCenterI3D { get; set; }
        int? CostObjectI3D { get; set; }
        int? WarehouseI3D { get; set; }
        string WEEE { get; set; }
        bool? IsReverseCharge { get; set; }

        /// <summary>
        /// Both collections have setters, so callers can replace the custom table list or the
        /// string-keyed attached data dictionary as a whole.
        /// </summary>
        IList<ICustomTable> AddAdditionalInformations { get; set; }
        Dictionary<string, object> AttachedData { get; set; }
    }
}
