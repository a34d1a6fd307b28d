/*
 * Filters cash book data for export by an optional Begin to End range, an already-exported flag, a
 * branch list and the OldCashbookExportActive switch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportCashBookDataFilter
	{
		[DataMember]
		public DateTime? Begin { get; set; }

		[DataMember]
		public DateTime? End { get; set; }

		[DataMember]
		public bool AlreadyExported { get; set; }

		[DataMember]
		public IList<int> BranchFilter { get; set; }

		[DataMember]
		public bool OldCashbookExportActive { get; set; }
	}
}
