/*
 * Wraps one page of OutgoingPaymentsReceiptItemDTO results; Count, CurrentPage and PageCount are
 * plain ints that the class does not check against Result.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

#nullable disable
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices;

[DataContract]
public class OutgoingPaymentsReceiptItemDTOPagingDTO
{
	[DataMember]
	public int Count { get; set; }

	[DataMember]
	public int CurrentPage { get; set; }

	[DataMember]
	public int PageCount { get; set; }

	[DataMember]
	public IList<OutgoingPaymentsReceiptItemDTO> Result { get; set; }
}
