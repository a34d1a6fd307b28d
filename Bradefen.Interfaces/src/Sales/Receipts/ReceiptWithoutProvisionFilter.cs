/*
 * Data contract carrying an optional start and end date; either bound may be null.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts
{
	[DataContract]
	public class ReceiptWithoutProvisionFilter
	{
		[DataMember]
		public DateTime? DateStart
		{
			get;
			set;
		}

		[DataMember]
		public DateTime? DateEnd
		{
			get;
			set;
		}
	}
}
