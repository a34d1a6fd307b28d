/*
 * Filters receipt log queries by an optional log kind, object kind and object I3D, or by a list of
 * log kinds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Log
{
	[DataContract]
	public class ReceiptLogsFilter
	{
		[DataMember]
		public ReceiptLogKind? LogKind { get; set; }
		[DataMember]
		public BradefenObjectKindNumeric? ObjectKind { get; set; }
		[DataMember]
		public int? ObjectI3D { get; set; }
		/// <summary>
		/// LogKinds exists next to the single LogKind, and this class sets no rule for how the two
		/// combine, which is left to the query that reads it.
		/// </summary>
		[DataMember]
		public List<ReceiptLogKind> LogKinds { get; set; }
	}
}
