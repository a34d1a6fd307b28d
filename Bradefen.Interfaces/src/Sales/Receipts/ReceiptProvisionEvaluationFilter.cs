/*
 * Data contract for a provision evaluation: optional start and end dates, an optional user state
 * identifier, and flags for closed receipts, own receipts and zero provisions, all false by
 * default.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts
{
	[DataContract]
	public class ReceiptProvisionEvaluationFilter
	{
		[DataMember]
		public System.DateTime? DateStart
		{
			get;
			set;
		}

		[DataMember]
		public System.DateTime? DateEnd
		{
			get;
			set;
		}

		[DataMember]
		public int? ReceiptUserStateI3D
		{
			get;
			set;
		}

		[DataMember]
		public bool OnlyClosedReceipts
		{
			get;
			set;
		}

		[DataMember]
		public bool OnlyOwn
		{
			get;
			set;
		}

		[DataMember]
		public bool IncludeZeroProvisions
		{
			get;
			set;
		}
	}
}
