/*
 * Carries one contract contingent position: hours and amounts beside their balancing values, a
 * state and decimal totals. It does not derive from BaseDTO.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractContigentPositionsDTO
	{
		[DataMember]
		public int LayKind { get; set; }

		[DataMember]
		public int? Number { get; set; }

		[DataMember]
		public DateTime? Date { get; set; }

		/// <summary>
		/// Hours and amounts are double while the totals are decimal, so mixing them needs an
		/// explicit cast.
		/// </summary>
		[DataMember]
		public double Hours { get; set; }

		[DataMember]
		public double BalancingHours { get; set; }

		[DataMember]
		public double Amount { get; set; }

		[DataMember]
		public double BalancingAmount { get; set; }

		[DataMember]
		public int State { get; set; }

		[DataMember]
		public decimal TotalPrice { get; set; }

		[DataMember]
		public decimal TotalRawIncome { get; set; }
	}
}
