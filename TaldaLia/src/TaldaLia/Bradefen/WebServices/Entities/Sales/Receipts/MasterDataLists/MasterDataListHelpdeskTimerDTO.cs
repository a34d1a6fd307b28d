/*
 * Carries one timer booking of a helpdesk item, with the article, start and stop times, durations,
 * billability and optional links to a delivery list and an invoice.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListHelpdeskTimerDTO
	{
		[DataMember]
		public int TimerI3D { get; set; }

		[DataMember]
		public int HelpdeskNumber { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public DateTime? StartTime { get; set; }

		[DataMember]
		public DateTime? StopTime { get; set; }

		/// <summary>
		/// TimeInSeconds and BreakInSeconds are stored counts, and nothing here derives them from
		/// StartTime and StopTime.
		/// </summary>
		[DataMember]
		public int TimeInSeconds { get; set; }

		[DataMember]
		public int BreakInSeconds { get; set; }

		[DataMember]
		public bool IsBillable { get; set; }

		/// <summary>
		/// The delivery list and invoice links are nullable pairs of number and I3D, and the class
		/// does not keep each pair consistent.
		/// </summary>
		[DataMember]
		public int? DeliveryListNumber { get; set; }

		[DataMember]
		public int? DeliveryListI3D { get; set; }

		[DataMember]
		public int? InvoiceNumber { get; set; }

		[DataMember]
		public int? InvoiceI3D { get; set; }

		/// <summary>
		/// IgnoreDataMember keeps ActiveTicket out of the contract, so it is never sent and arrives
		/// false after deserialization.
		/// </summary>
		[IgnoreDataMember]
		public bool ActiveTicket { get; set; }
	}
}
