/*
 * Combines the scheduling and alert fields of a check configuration with device and customer
 * fields in one data contract. It repeats most members of AssetManagementCheckConfigurationDTO but
 * lacks CheckEnumValueType and the warranty fields, and a change to one class does not carry over
 * to the other.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckConfigurationsOverviewDTO : BaseDTO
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
		public DateTime? NoAlertFrom { get; set; }
		[DataMember]
		public DateTime? NoAlertTo { get; set; }
		[DataMember]
		public bool IsPicked { get; set; }
		[DataMember]
		public DateTime? PickedDateTime { get; set; }
		[DataMember]
		public int? CustomerI3D { get; set; }
		[DataMember]
		public string DeviceName { get; set; }
		[DataMember]
		public string DeviceClass { get; set; }
		/// <summary>
		/// IsOnline is nullable, so an unknown device state serializes as null rather than false.
		/// </summary>
		[DataMember]
		public bool? IsOnline { get; set; }
		[DataMember]
		public string CustomerName { get; set; }
	}
}
