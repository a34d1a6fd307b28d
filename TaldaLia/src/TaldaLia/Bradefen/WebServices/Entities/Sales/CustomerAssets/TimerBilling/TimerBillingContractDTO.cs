/*
 * Holds the contract fields that timer billing needs: number, customer, names, contingent state,
 * billing interval and calculation kind. The three enum-typed members are nullable, so a contract
 * can carry none of them instead of each enum's zero value.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingContractDTO : BaseDTO
	{
		#region Properties

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public int CustomerI3D { get; set; }

		/// <summary>
		/// A list member that the sender omits deserializes to null, because no initializer or
		/// constructor fills it. Readers cannot assume an empty list.
		/// </summary>
		[DataMember]
		public List<int> IsCorporationOfCustomerI3Ds { get; set; }

		[DataMember]
		public string AdditionalText { get; set; }

		[DataMember]
		public string ContractName { get; set; }

		[DataMember]
		public string ContractKind { get; set; }

		[DataMember]
		public bool IsContingentContract { get; set; }

		[DataMember]
		public ContingentKinds? ContingentKind { get; set; }

		[DataMember]
		public decimal? ContingentOpen { get; set; }

		[DataMember]
		public bool IsFinished { get; set; }

		[DataMember]
		public int BillingIntervalDuration { get; set; }

		[DataMember]
		public BillingIntervalKinds? BillingIntervalKind { get; set; }

		[DataMember]
		public ContractCalculationKind? CalculationKind { get; set; }

		#endregion
	}
}
