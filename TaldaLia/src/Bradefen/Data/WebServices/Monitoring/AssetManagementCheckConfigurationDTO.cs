/*
 * Carries one asset management check configuration as a data contract, adding schedule, alert
 * window, pick state and warranty fields to the members it inherits from BaseDTO. Only members
 * marked DataMember are serialized, so a new property needs that attribute to reach the other
 * side.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckConfigurationDTO : BaseDTO
	{
		[DataMember]
		public virtual int CheckID { get; set; }
		[DataMember]
		public bool Status { get; set; }
		[DataMember]
		public DateTime? StartTime { get; set; }
		[DataMember]
		public int IntervalKind { get; set; }
		[DataMember]
		public int? IntervalInMinutes { get; set; }
		[DataMember]
		public int DeviceId { get; set; }
		[DataMember]
		public bool IsNewCheck { get; set; }
		[DataMember]
		public int CheckType { get; set; }
		[DataMember]
		public AssetManagementCheckEnumValue CheckEnumValueType { get; set; }
		/// <summary>
		/// NoAlertFrom and NoAlertTo are nullable, so either end of the no-alert window can be left
		/// unset and serializes as null.
		/// </summary>
		[DataMember]
		public DateTime? NoAlertFrom { get; set; }
		[DataMember]
		public DateTime? NoAlertTo { get; set; }
		[DataMember]
		public bool IsPicked { get; set; }
		[DataMember]
		public DateTime? PickedDateTime { get; set; }
		[DataMember]
		public string VendorName { get; set; }
		[DataMember]
		public DateTime? WarrantyStartDate { get; set; }
		[DataMember]
		public DateTime? WarrantyEndDate { get; set; }
		[DataMember]
		public int? WarrantyDaysRemaining { get; set; }
	}
}
