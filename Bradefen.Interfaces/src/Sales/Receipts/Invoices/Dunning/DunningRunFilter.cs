/*
 * Data contract filtering dunning runs by run numbers, customers and branches plus a time span;
 * the three lists stay null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning
{
	[DataContract]
	public class DunningRunFilter
	{
		[DataMember]
		public List<int> DunningRunNumbers
		{
			get;
			set;
		}

		[DataMember]
		public List<int> CustomerI3Ds
		{
			get;
			set;
		}

		[DataMember]
		public List<int> BranchI3Ds
		{
			get;
			set;
		}

		[DataMember]
		public LogTimeSpan TimeSpan
		{
			get;
			set;
		}
	}
}
