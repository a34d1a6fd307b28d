/*
 * Holds invoice settings sent over the service. Its nullable members let a missing value arrive as
 * null rather than a default, while AppendZugferdInvoiceXmlToMails always carries true or false.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices
{
	[DataContract]
	public class ReceiptInvoiceSettingsDTO
	{
		[DataMember]
		public bool? IsInvoiceArchiveActive { get; set; }

		[DataMember]
		public bool? IsZugferdInvoiceActive { get; set; }

		/// <summary>
		/// UseMandatorBankForInvoice is typed int?, not bool.
		/// </summary>
		[DataMember]
		public int? UseMandatorBankForInvoice { get; set; }

		/// <summary>
		/// This takes a ZugferdKind, the same enum whose values ZugferdKindHelpers.Kinds lists.
		/// </summary>
		[DataMember]
		public ZugferdKind? ActiveZugferdInterface { get; set; }

		[DataMember]
		public bool AppendZugferdInvoiceXmlToMails { get; set; }
	}
}
