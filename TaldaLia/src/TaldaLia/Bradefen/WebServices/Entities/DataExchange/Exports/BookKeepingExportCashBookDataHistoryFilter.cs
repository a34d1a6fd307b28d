/*
 * Limits the cash book export history to an optional Begin to End range; either end may be null.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportCashBookDataHistoryFilter
	{
		[DataMember]
		public DateTime? Begin { get; set; }

		[DataMember]
		public DateTime? End { get; set; }
	}
}
