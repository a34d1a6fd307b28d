/*
 * Configures freight charges of a given Kind, with nullable customer and extended account search
 * ids. Sale and purchase prices each have their own use-percentage switch, percentage, and minimum
 * and maximum cost, plus flags that set the sale price to zero or allow changing it by hand.
 */
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    public class FreightArticleSetting : BaseEntity
    {
        public virtual bool IsActive { get; set; }
        public virtual FreightArticleSettingKind Kind { get; set; }
        public virtual int? CustomerI3D { get; set; }
        public virtual int? ExtendedAccountSearchI3D { get; set; }
        public virtual bool SalePriceUsePercentage { get; set; }
        public virtual double SalePricePercentage { get; set; }
        public virtual double SalePriceMaxCost { get; set; }
        public virtual double SalePriceMinCost { get; set; }
        public virtual bool PurchasePriceUsePercentage { get; set; }
        public virtual double PurchasePricePercentage { get; set; }
        public virtual double PurchasePriceMaxCost { get; set; }
        public virtual double PurchasePriceMinCost { get; set; }
        public virtual bool SetSalesPriceToZero { get; set; }
        public virtual bool SalesPriceCanBeChangedManually { get; set; }
    }
}
