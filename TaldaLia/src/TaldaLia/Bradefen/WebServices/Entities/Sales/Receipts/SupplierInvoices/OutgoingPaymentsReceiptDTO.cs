/*
 * Describes one outgoing payment receipt as a serializable data contract, with its supplier,
 * payment condition, gross total and items. #nullable disable turns off nullable warnings for its
 * reference properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#nullable disable
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices;

[DataContract]
public class OutgoingPaymentsReceiptDTO
{
	[DataMember]
	public int I3D { get; set; }

	[DataMember]
	public int SupplierI3D { get; set; }

	[DataMember]
	public string ReceiptNumber { get; set; }

	[DataMember]
	public DateTime ReceiptDate { get; set; }

	[DataMember]
	public int PaymentConditionI3D { get; set; }

	[DataMember]
	public decimal GrossPrice { get; set; }

	[DataMember]
	public string Creator { get; set; }

	[DataMember]
	public DateTime CreatedDate { get; set; }

	[DataMember]
	public bool IsTransferred { get; set; }

	/// <summary>
	/// Items has no initializer, so it is null until assigned.
	/// </summary>
	[DataMember]
	public IList<OutgoingPaymentsReceiptItemDTO> Items { get; set; }

	[DataMember]
	public string ProjectNumber { get; set; }
}
