using Bradefen.Interfaces.Monitoring.Nable.Assets;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementCrawlerConfigurationExecutionStatesDTO
	/// </summary>
	[DataContract]
	public class AssetManagementCrawlerConfigurationExecutionStatesDTO : BaseDTO, IAssetManagementCrawlerConfigurationExecutionStates
	{
		/// <summary>
		/// CustomerI3D
		/// </summary>
		[DataMember]
		public int CustomerI3D { get; set; }

		/// <summary>
		/// DeviceI3D
		/// </summary>
		[DataMember]
		public int DeviceI3D { get; set; }

		/// <summary>
		/// IsHardDriveCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsHardDriveCheckExecutionStart { get; set; }

		/// <summary>
		/// IsPatchesCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsPatchesCheckExecutionStart { get; set; }

		/// <summary>
		/// IsWindowsServiceCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsWindowsServiceCheckExecutionStart { get; set; }

		/// <summary>
		/// IsAntivirusCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsAntivirusCheckExecutionStart { get; set; }

		/// <summary>
		/// IsPingCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsPingCheckExecutionStart { get; set; }

		/// <summary>
		/// IsSnmpBackupCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsSnmpBackupCheckExecutionStart { get; set; }

		/// <summary>
		/// IsSqlCheckExecutionStart
		/// </summary>
		[DataMember]
		public bool IsSqlCheckExecutionStart { get; set; }
      
        /// <summary>
        /// IsEventLogCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsEventLogCheckExecutionStart { get; set; }

        /// <summary>
        /// IsPowerShellCheckExecutionStart
        /// </summary>
        [DataMember]
		public bool IsPowerShellCheckExecutionStart { get; set; }


        /// <summary>
        /// IsVendorWarrantyCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsVendorWarrantyCheckExecutionStart { get; set; }

        /// <summary>
        /// IsMSBackupCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsMSBackupCheckExecutionStart { get; set; }

        /// <summary>
        /// IsBackupStatusCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsBackupStatusCheckExecutionStart { get; set; }

        /// <summary>
        /// IsHttpCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsHttpCheckExecutionStart { get; set; }


        /// <summary>
        /// IsSnmpCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsSnmpCheckExecutionStart { get; set; }

        /// <summary>
        /// IsSslCertificateCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsSslCertificateCheckExecutionStart { get; set; }

        /// <summary>
        /// IsPerformanceCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsPerformanceCheckExecutionStart { get; set; }

        /// <summary>
        /// IsLoginFailedCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsLoginFailedCheckExecutionStart { get; set; }

        /// <summary>
        /// IsSmartCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsSmartCheckExecutionStart { get; set; }

        /// <summary>
        /// IsFileSizeCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsFileSizeCheckExecutionStart { get; set; }

        /// <summary>
        /// IsVmWareCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsVmWareCheckExecutionStart { get; set; }
        /// <summary>
        /// IsHyperVCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsHyperVCheckExecutionStart { get; set; }
        /// <summary>
        /// IsApplicationCheckExecutionStart
        /// </summary>
        [DataMember]
        public bool IsApplicationCheckExecutionStart { get; set; }
    }
}
