using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.Device;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// AssetManagementDeviceRestartUpdateDTO
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceRestartUpdateDTO : BaseDTO
	{
        /// <summary>
        /// IsDeviceRestart
        /// </summary>
        [DataMember]
		public bool IsDeviceRestart { get; set; }

		/// <summary>
		/// IsScheduleDeviceRestart
		/// </summary>
		[DataMember]
		public bool IsScheduleDeviceRestart{ get; set; }

		/// <summary>
		/// DeviceRestartDateTime
		/// </summary>
		[DataMember]
		public DateTime? DeviceRestartDateTime { get; set; }

		/// <summary>
		/// RestartKind
		/// </summary>
		[DataMember]
		public AssetManagementDeviceRestartKind RestartKind { get; set; }
		/// <summary>
		/// Message
		/// </summary>
		[DataMember]
		public string Message { get; set; }

	}
}
