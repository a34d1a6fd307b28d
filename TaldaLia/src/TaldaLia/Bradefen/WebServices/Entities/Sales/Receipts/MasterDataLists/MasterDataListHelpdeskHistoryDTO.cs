/*
 * Holds one history entry of a helpdesk item for a master data list view, made of a date, an
 * action, free text, the processor's short sign and a receiver.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListHelpdeskHistoryDTO
	{
		[DataMember]
		public DateTime Date { get; set; }

		[DataMember]
		public string Action { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public string ProcessorShortSign { get; set; }

		[DataMember]
		public string Receiver { get; set; }
	}
}
