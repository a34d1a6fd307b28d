/*
 * Carries a customer's dunning settings: an optional contact person, the send type and whether a
 * divergent invoice address serves as the dunning address.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateDunningSettingsForCustomerRequest
	{
		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public int? ContactPersonI3D { get; set; }

		[DataMember]
		public DunningSendType SendType { get; set; }

		[DataMember]
		public bool UseDivergentInvoiceAddressAsDunningAddress { get; set; }
	}
}
