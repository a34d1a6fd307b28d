/*
 * Order intake quantities: booked, calculated booked, in delivery, in stock and intake, each
 * nullable so that null stays distinct from zero.
 */
using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;

public class ReceiptSupplierOrderIntake : BaseEntity
{
    public virtual decimal? Booked { get; set; }
    public virtual decimal? BookedCalc { get; set; }
    public virtual decimal? InDelivery { get; set; }
    public virtual decimal? InStock { get; set; }
    public virtual decimal? Intake { get; set; }
}
