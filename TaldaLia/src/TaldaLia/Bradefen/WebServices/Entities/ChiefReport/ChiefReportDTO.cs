/*
 * Gathers one report from many per-topic objects, covering device classes and counts, monitoring,
 * web protection, patching, operating systems, antivirus, logins, failed and error-free checks,
 * remote sessions and backups. It inherits BaseDTO and declares no constructor, so every list and
 * nested object stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class ChiefReportDTO : BaseDTO
	{
		[DataMember]
		public IList<AllActiveDevicesDTO> ActiveDeviceClasses { get; set; }

		[DataMember]
		public ActiveMonitoringDevicesPercentageDTO ActiveMonitoringDevicesPercentage { get; set; }

		[DataMember]
		public IList<DeviceClassCountDTO> DeviceClassCounts { get; set; }

		/// <summary>
		/// A double here, while ServerAvailabilityPercentageDTO carries availability as a decimal.
		/// </summary>
		[DataMember]
		public Double ServerAvailabilityPercentage { get; set; }

		[DataMember]
		public Int32 DevicesWithWebProtectionCount { get; set; }

		[DataMember]
		public Decimal DevicesWithWebProtectionCoverage { get; set; }

		/// <summary>
		/// Holds category names as plain strings, unlike AllowedWebContentCategoryDTO, which
		/// carries a typed nullable category.
		/// </summary>
		[DataMember]
		public List<String> AllowedWebContentCategory { get; set; }

		[DataMember]
		public BlockedWebContentControlWhitelistRequestCountDTO BlockedWebContentWhitelistRequests { get; set; }

		[DataMember]
		public PatchManagementInfosDTO PatchManagementInformation { get; set; }

		[DataMember]
		public IList<OperatingSystemPercentageDTO> OperatingSystemPercentages { get; set; }

		[DataMember]
		public AntivirusInformationDTO AntivirusInformation { get; set; }

		[DataMember]
		public LoginAttemptsDTO LoginAttempts { get; set; }

		[DataMember]
		public IList<AllFailedMonChecksByCustomerDTO> DevicesWithFailedChecks { get; set; }

		[DataMember]
		public ErrorFreeChecksDTO ErrorFreeChecks { get; set; }

		[DataMember]
		public RemoteControlSessionsDTO RemoteControlSessions { get; set; }

		[DataMember]
		public BackupInformationByCustomerI3dDTO BackupInfos { get; set; }

	}
}
