/*
 * Stores one provision line for a receipt given by ReceiptI3D and ReceiptKind. It has the same
 * receiver, employee, percentage, source and value fields as ReceiptProvisionSchemaItem, plus a
 * block of resulting Actual amounts. It only holds data; nothing here fills in or checks these
 * fields.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts;

public class ReceiptProvisionItemEntity : BaseEntity
{
    public virtual int ReceiptI3D { get; set; }
	public virtual BradefenObjectKindNumeric ReceiptKind { get; set; }

	public virtual ReceiptProvisionReceiver Receiver { get; set; }
	public virtual int? EmployeeI3D { get; set; }
	public virtual int? FilterEmployeeI3D { get; set; }
	public virtual decimal SharePercentage { get; set; }
	public virtual decimal ProvisionPercentage { get; set; }

	public virtual ReceiptProvisionSource Source { get; set; }
	public virtual List<ReceiptProvisionSourceMaterialGroup> SourceMaterialGroups { get; set; }

	public virtual ReceiptProvisionValue Value { get; set; }

	public virtual string Description { get; set; }

	/// <summary>
	/// Price and provision each pair nullable Sales and Earnings amounts with a non-nullable total,
	/// so an unset total reads 0 while an unset pair stays null.
	/// </summary>
	public virtual int ActualEmployeeI3D { get; set; }
	public virtual decimal? ActualPriceSales { get; set; }
	public virtual decimal? ActualPriceEarnings { get; set; }
	public virtual decimal ActualPrice { get; set; }
	public virtual decimal? ActualProvisionSales { get; set; }
	public virtual decimal? ActualProvisionEarnings { get; set; }
	public virtual decimal ActualProvision { get; set; }
}
