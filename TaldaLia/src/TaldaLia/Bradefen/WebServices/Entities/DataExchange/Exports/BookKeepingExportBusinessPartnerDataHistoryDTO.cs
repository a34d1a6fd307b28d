/*
 * Records one history row of a business partner data export: the partner's number and name, its
 * creation date, the export date and the exporting employee as text.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportBusinessPartnerDataHistoryDTO
	{
		[DataMember]
		public int PartnerNumber { get; set; }

		[DataMember]
		public string PartnerName { get; set; }

		[DataMember]
		public DateTime CreationDate { get; set; }

		[DataMember]
		public DateTime ExportDate { get; set; }

		[DataMember]
		public string ExportEmployee { get; set; }
	}
}
