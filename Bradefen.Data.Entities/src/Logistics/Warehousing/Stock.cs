/*
 * A stock location with a number, caption, active and own-purchase-price flags, a cost center, a
 * bookkeeping account and a kind, exposed through IStock.
 */
using Bradefen.Interfaces.Logistics.Warehousing;

namespace Bradefen.Data.Entities.Logistics.Warehousing
{
    public class Stock : BaseEntity, IStock
    {
        public virtual int Number { get; set; }
        public virtual string Caption { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual bool IsOwnPurchasePriceActive { get; set; }
        public virtual int CostCenterI3D { get; set; }
        public virtual string BookKeepingAccount { get; set; }

        public virtual StockKind Kind { get; set; }
    }
}
