/*
 * Data contract choosing employees plus an optional year and month; no range check is made on
 * either number here.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts
{
	[DataContract]
	public class ReceiptProvisionEmployeeGoalFilter
	{
		[DataMember]
		public System.Collections.Generic.List<int> EmployeeI3Ds
		{
			get;
			set;
		}

		[DataMember]
		public int? Year
		{
			get;
			set;
		}

		[DataMember]
		public int? Month
		{
			get;
			set;
		}
	}
}
