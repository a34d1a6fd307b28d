/*
 * Holds battery details for the device given by DeviceI3D, with one data-contract member per
 * battery property. Every numeric and boolean battery field is nullable, so a value that was not
 * set travels as null instead of zero or false. DesignVoltage is the only 64-bit field, and
 * InstallDate is the only date.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.Misc
{
	[DataContract]
	public class AssetManagementBatteryInfoDTO : BaseDTO
	{
		/// <summary>
		/// Non-nullable, unlike the battery fields below, so an unset id serializes as 0.
		/// </summary>
		[DataMember]
		public int DeviceI3D { get; set; }
		[DataMember]
		public Int32? Availability { get; set; }
		[DataMember]
		public Int32? BatteryRechargeTime { get; set; }
		[DataMember]
		public Int32? BatteryStatus { get; set; }
		[DataMember]
		public string Caption { get; set; }
		[DataMember]
		public Int32? Chemistry { get; set; }
		[DataMember]
		public Int32? ConfigManagerErrorCode { get; set; }
		[DataMember]
		public bool? ConfigManagerUserConfig { get; set; }
		[DataMember]
		public string CreationClassName { get; set; }
		[DataMember]
		public string Description { get; set; }
		[DataMember]
		public Int32? DesignCapacity { get; set; }
		/// <summary>
		/// Int64 rather than the Int32 used by the other numeric fields, so values above
		/// Int32.MaxValue, such as 3,000,000,000, still fit.
		/// </summary>
		[DataMember]
		public Int64? DesignVoltage { get; set; }
		[DataMember]
		public string DeviceID { get; set; }
		[DataMember]
		public bool? ErrorCleared { get; set; }
		[DataMember]
		public string ErrorDescription { get; set; }
		[DataMember]
		public Int32? EstimatedChargeRemaining { get; set; }
		[DataMember]
		public Int32? EstimatedRunTime { get; set; }
		[DataMember]
		public Int32? ExpectedBatteryLife { get; set; }
		[DataMember]
		public Int32? ExpectedLife { get; set; }
		[DataMember]
		public Int32? FullChargeCapacity { get; set; }
		/// <summary>
		/// Only date member. Null means no date was set.
		/// </summary>
		[DataMember]
		public DateTime? InstallDate { get; set; }
		[DataMember]
		public Int32? LastErrorCode { get; set; }
		[DataMember]
		public Int32? MaxRechargeTime { get; set; }
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string PNPDeviceID { get; set; }
		[DataMember]
		public Int32? PowerManagementCapabilities { get; set; }
		[DataMember]
		public bool? PowerManagementSupported { get; set; }
		[DataMember]
		public string SmartBatteryVersion { get; set; }
		[DataMember]
		public string Status { get; set; }
		[DataMember]
		public Int32? StatusInfo { get; set; }
		[DataMember]
		public string SystemCreationClassName { get; set; }
		[DataMember]
		public string SystemName { get; set; }
		[DataMember]
		public Int32? TimeOnBattery { get; set; }
		[DataMember]
		public Int32? TimeToFullCharge { get; set; }
	}
}
