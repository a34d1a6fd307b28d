/*
 * Describes one exported cash book entry in the export history: export and creation dates, amount,
 * account as text, booking text and the exporting employee.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportCashBookDataHistoryDTO
	{
		[DataMember]
		public DateTime ExportDate { get; set; }

		[DataMember]
		public decimal Amount { get; set; }

		[DataMember]
		public string Account { get; set; }

		[DataMember]
		public DateTime CreationDate { get; set; }

		[DataMember]
		public string BookingText { get; set; }

		[DataMember]
		public string ExportEmployee { get; set; }
	}
}
