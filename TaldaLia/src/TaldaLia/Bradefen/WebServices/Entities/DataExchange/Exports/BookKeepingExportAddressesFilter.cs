/*
 * Selects addresses for a bookkeeping export by address kind, a transferred flag and a
 * creation-date range. It carries the export configuration as Settings, not under the name
 * Configuration used by the booking filter.
 */
using System;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportAddressesFilter
	{
		[DataMember]
		public BookKeepingAddressKind AddressKind { get; set; }

		[DataMember]
		public bool Transferred { get; set; }

		[DataMember]
		public DateTime CreatedDateFrom { get; set; }

		[DataMember]
		public DateTime CreatedDateTo { get; set; }

		[DataMember]
		public BookKeepingExportConfigurationDTO Settings { get; set; }
	}
}
