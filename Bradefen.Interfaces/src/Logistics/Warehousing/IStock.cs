/*
 * Stock record: number, caption, active flags, cost center and booking account. Unlike the int
 * accounts of IArticleBookKeepingAccount, BookKeepingAccount is a string here; Kind comes from the
 * data entities namespace.
 */
using Bradefen.Data.Entities.Logistics.Warehousing;

namespace Bradefen.Interfaces.Logistics.Warehousing
{
    public interface IStock : IBaseEntity
    {
        int Number { get; set; }
        string Caption { get; set; }
        bool IsActive { get; set; }
        bool IsOwnPurchasePriceActive { get; set; }
        int CostCenterI3D { get; set; }
        string BookKeepingAccount { get; set; }
        Data.Entities.Logistics.Warehousing.StockKind Kind { get; set; }
    }
}
