using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	///AssetManagementDeviceTreeInformationDTO
	/// </summary>
	[DataContract]
	public class AssetManagementDeviceTreeInformationDTO : BaseDTO
	{
		/// <summary>
		/// Device Id
		/// </summary>
		[DataMember]
		public int DeviceId { get; set; }

		/// <summary>
		/// DeviceGuid
		/// </summary>
		[DataMember]
		public Guid? DeviceGuid { get; set; }

		/// <summary>
		/// ShortName
		/// </summary>
		[DataMember]
		public string ShortName { get; set; }

		/// <summary>
		/// DeviceUptime
		/// </summary>
		[DataMember]
		public DateTime? DeviceUptime { get; set; }

		/// <summary>
		/// DNSHostName
		/// </summary>
		[DataMember]
		public string DNSHostName { get; set; }

		/// <summary>
		/// Customer Id
		/// </summary>
		[DataMember]
		public int CustomerI3D { get; set; }

		/// <summary>
		/// CustomerSiteI3D
		/// </summary>
		[DataMember]
		public int? CustomerSiteI3D { get; set; }

		/// <summary>
		/// CustomerSiteName
		/// </summary>
		[DataMember]
		public string CustomerSiteName { get; set; }

		/// <summary>
		/// Model
		/// </summary>
		[DataMember]
		public string Model { get; set; }

		/// <summary>
		/// Manufacturer
		/// </summary>
		[DataMember]
		public string Manufacturer { get; set; }

		/// <summary>
		/// SerialNumber
		/// </summary>
		[DataMember]
		public string SerialNumber { get; set; }

		/// <summary>
		/// Last Update
		/// </summary>
		[DataMember]
		public DateTime? LastUpdate { get; set; }

		/// <summary>
		/// User Name
		/// </summary>
		[DataMember]
		public string UserName { get; set; }

		/// <summary>
		/// Created On
		/// </summary>
		[DataMember]
		public DateTime? CreatedOn { get; set; }

		/// <summary>
		/// DeviceClass
		/// </summary>
		[DataMember]
		public string DeviceClass { get; set; }

		/// <summary>
		/// WarrantyExpiryDate
		/// </summary>
		[DataMember]
		public DateTime? WarrantyExpiryDate { get; set; }

		/// <summary>
		/// SystemType
		/// </summary>
		[DataMember]
		public string SystemType { get; set; }

		/// <summary>
		/// Domain
		/// </summary>
		[DataMember]
		public string Domain { get; set; }

		/// <summary>
		/// LockedPercent
		/// </summary>
		[DataMember]
		public double LockedPercent { get; set; }

		/// <summary>
		/// IsLaptop
		/// </summary>
		[DataMember]
		public bool IsLaptop { get; set; }

		/// <summary>
		/// HasTpmModule
		/// </summary>
		[DataMember]
		public bool? HasTpmModule { get; set; }

		/// <summary>
		/// IsScheduleDeviceRestart
		/// </summary>
		[DataMember]
		public bool? IsScheduleDeviceRestart { get; set; }

		/// <summary>
		/// ServiceWorkStatus
		/// </summary>
		[DataMember]
		public global::Bradefen.Data.WebServices.Monitoring.ServiceWorkStatusType ServiceWorkStatus { get; set; }

		/// <summary>
		/// RAM
		/// </summary>
		[DataMember]
		public string RAM { get; set; }

		/// <summary>
		/// CPU 
		/// </summary>
		[DataMember]
		public string CPU { get; set; }

		/// <summary>
		/// HardDrives
		/// </summary>
		[DataMember]
		public string HardDrives { get; set; }

		/// <summary>
		/// Antivirus
		/// </summary>
		[DataMember]
		public string Antivirus { get; set; }

		/// <summary>
		/// OperatingSystem
		/// </summary>
		[DataMember]
		public string OperatingSystem { get; set; }

		/// <summary>
		/// SupRemoClientID
		/// </summary>
		[DataMember]
		public string SupRemoClientID { get; set; }

		/// <summary>
		/// GPU
		/// </summary>
		[DataMember]
		public string GPU { get; set; }

		/// <summary>
		/// LastContact
		/// </summary>
		[DataMember]
		public DateTime? LastContact { get; set; }

		/// <summary>
		/// IPAddresses
		/// </summary>
		[DataMember]
		public string IPAddresses { get; set; }

		/// <summary>
		/// PublicIPAddress
		/// </summary>
		[DataMember]
		public string PublicIPAddress { get; set; }

		/// <summary>
		/// TeamviewerClientId
		/// </summary>
		[DataMember]
		public string TeamviewerClientId { get; set; }

        /// <summary>
        /// DisplayVersion
        /// </summary>
        [DataMember]
        public string DisplayVersion { get; set; }
    }
}
