/*
 * Data contract selecting customers for dunning: customer and branch lists, a list of dunning
 * levels, several include flags, a rest-amount filter type, a dunning-stop flag and a day
 * tolerance. The bool flags and ToleranceInDays default to false and zero, so a fresh instance
 * sends every flag off and a tolerance of zero days.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning
{
	[DataContract]
	public class DunningCustomerFilter
	{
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
		public bool IncludeNotReadyForDunning
		{
			get;
			set;
		}

		[DataMember]
		public bool IncludeBeforeDueDate
		{
			get;
			set;
		}

		[DataMember]
		public bool IncludeNoDunningLevel
		{
			get;
			set;
		}

		[DataMember]
		public List<DunningLevel> DunningLevels
		{
			get;
			set;
		}

		[DataMember]
		public bool IncludeCreditVouchers
		{
			get;
			set;
		}

		[DataMember]
		public DunningRestAmountSumFilterType RestAmountSumFilterType
		{
			get;
			set;
		}

		[DataMember]
		public bool InDunningStop
		{
			get;
			set;
		}

		[DataMember]
		public int ToleranceInDays
		{
			get;
			set;
		}
	}
}
