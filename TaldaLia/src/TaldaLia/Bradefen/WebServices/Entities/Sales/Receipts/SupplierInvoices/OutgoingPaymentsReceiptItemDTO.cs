/*
 * Describes one line of an outgoing payment receipt, linked back through ReceiptI3D, with its
 * prices, VAT data, account, cost unit and cost center.
 */
using System.Runtime.Serialization;

#nullable disable
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices;

[DataContract]
public class OutgoingPaymentsReceiptItemDTO
{
	[DataMember]
	public int I3D { get; set; }

	[DataMember]
	public int ReceiptI3D { get; set; }

	/// <summary>
	/// Net, tax and gross prices are stored separately as decimals; nothing here derives GrossPrice
	/// from the other two.
	/// </summary>
	[DataMember]
	public decimal NetPrice { get; set; }

	[DataMember]
	public decimal TaxPrice { get; set; }

	[DataMember]
	public decimal GrossPrice { get; set; }

	[DataMember]
	public int VatI3D { get; set; }

	[DataMember]
	public decimal VATRate { get; set; }

	[DataMember]
	public string VATText { get; set; }

	[DataMember]
	public int Account { get; set; }

	[DataMember]
	public string Text { get; set; }

	[DataMember]
	public int CostUnitI3D { get; set; }

	[DataMember]
	public string CostUnit { get; set; }

	[DataMember]
	public int CostCenterI3D { get; set; }

	[DataMember]
	public string CostCenter { get; set; }
}
