/*
 * Bundles the criteria for a booking data export: the configuration to apply, a transferred flag,
 * a DateFrom to DateTo range, the acting user and branch numbers. Branches stays null unless the
 * caller sets it.
 */
using Bradefen.Data.WebServices.Administration;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingBookingDataExportFilter
	{
		[DataMember]
		public BookKeepingExportConfigurationDTO Configuration { get; set; }

		[DataMember]
		public bool Transferred { get; set; }

		[DataMember]
		public DateTime DateFrom { get; set; }

		[DataMember]
		public DateTime DateTo { get; set; }

		[DataMember]
		public AppUserDTO User { get; set; }

		[DataMember]
		public IList<int> Branches { get; set; }
	}
}
