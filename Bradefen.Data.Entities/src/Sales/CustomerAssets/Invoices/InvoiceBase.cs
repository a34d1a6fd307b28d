/*
 * Abstract invoice head over CustomerAssetExtended with InvoiceItem lines. The constructor marks
 * each instance as an invoice through AssetKindOa.
 */
using System;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public abstract class InvoiceBase : CustomerAssetExtended<InvoiceItem>
{
	public InvoiceBase()
	{
		AssetKindOa = BradefenObjectKindNumeric.Invoice;
	}

	/// <summary>
	/// Alias for AssetCondition: reading or writing PaymentCondition touches the same value, so
	/// both names always agree.
	/// </summary>
	public override AssetCondition PaymentCondition
	{
		get => AssetCondition;
		set => AssetCondition = value;
	}

	/// <summary>
	/// Same aliasing for the condition text.
	/// </summary>
	public override string PaymentConditionText
	{
		get => AssetConditionText;
		set => AssetConditionText = value;
	}

	#region Definition

	public virtual DateTime? DueAt { get; set; }
	public virtual string FACollectiveAccount { get; set; }
	public virtual string ESRAmount { get; set; }
	public virtual string ESRCodeLineAmount { get; set; }
	public virtual string ESRReferenceLine { get; set; }
	public virtual double Paid { get; set; }
	public virtual double PaidRecently { get; set; }
	/// <summary>
	/// The export flag goes with the employee id and date below.
	/// </summary>
	public virtual bool EdiExported { get; set; }
	public virtual int? EdiExportByEmployeeI3D { get; set; }
	public virtual DateTime? EdiExportDate { get; set; }

	#endregion
}
