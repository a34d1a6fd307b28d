/*
 * Result of creating a down-payment invoice: the ReceiptInvoiceDTO and the module custom property
 * values returned with it.
 */
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Data.WebServices.Sales.Receipts.Invoices;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class CreateDownPaymentInvoiceResultDTO
	{
		[DataMember]
		public ReceiptInvoiceDTO Invoice { get; set; }
		[DataMember]
		public List<ModuleCustomPropertyValueDTO> CustomProperties { get; set; }
	}
}
