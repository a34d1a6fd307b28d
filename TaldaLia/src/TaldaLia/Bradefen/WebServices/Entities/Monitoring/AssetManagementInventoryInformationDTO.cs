using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementInventoryInformationDTO
	/// </summary> 
	[DataContract]
	public class AssetManagementInventoryInformationDTO : BaseDTO
	{
		/// <summary>
		/// Device DTO
		/// </summary>
		[DataMember]
		public global::Bradefen.Data.WebServices.Monitoring.AssetManagementDeviceDTO AssetManagementDeviceDTO { get; set; }

		/// <summary>
		/// NetworkAdaptersDTO
		/// </summary>
		[DataMember]
		public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementNetworkAdapterDTO> AssetManagementNetworkAdapterDTO { get; set; }

		/// <summary>
		/// PhysicalDriveDTO
		/// </summary>
		[DataMember]
		public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementPhysicalDriveDTO> AssetManagementPhysicalDriveDTO { get; set; }

		/// <summary>
        /// MotherboardDTO
        /// </summary>
        [DataMember]
		public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementMotherboardDTO> AssetManagementMotherboardDTO { get; set; }

        /// <summary>
        /// Bitlocker
        /// </summary>
        [DataMember]
        public List<AssetManagementBitlockerInformationDTO> BitlockerInformations { get; set; }

        /// <summary>
        /// AssetManagementLogicalDeviceDTO
        /// </summary>
        [DataMember]
        public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementLogicalDeviceDTO> AssetManagementLogicalDeviceDTO { get; set; }

		/// <summary>
        /// VideoControllerDTO
        /// </summary>
        [DataMember]
		public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementVideoControllerDTO> AssetManagementVideoControllerDTO { get; set; }

		/// <summary>
		/// OSDTO
		/// </summary>
		[DataMember]
		public global::Bradefen.Data.WebServices.Monitoring.AssetManagementOSDTO AssetManagementOSDTO { get; set; }

		/// <summary>
		/// ProcessorDTO
		/// </summary>
		[DataMember]
		public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementProcessorDTO> AssetManagementProcessorDTO { get; set; }

		/// <summary>
        /// MemoryDTO
        /// </summary>
        [DataMember]
		public IList<global::Bradefen.Data.WebServices.Monitoring.AssetManagementMemoryDTO> AssetManagementMemoryDTO { get; set; }
	}
}
