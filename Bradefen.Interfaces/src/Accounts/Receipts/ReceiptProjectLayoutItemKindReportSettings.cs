/*
 * A data contract that ties a report group Guid and a report id to a list of parameter entries;
 * all three are serialized together as one graph.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Receipts
{
	[DataContract]
	public class ReceiptProjectLayoutItemKindReportSettings
	{
		[DataMember]
		public Guid ReportGroupGuid { get; set; }
		[DataMember]
		public int ReportI3D { get; set; }
		[DataMember]
		public List<ReceiptProjectLayoutItemKindReportParameter> Parameters { get; set; }
	}
}
