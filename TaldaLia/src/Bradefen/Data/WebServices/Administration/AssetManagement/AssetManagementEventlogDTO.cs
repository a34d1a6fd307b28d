/*
 * Records one event log entry for a device: time, event id, provider, severity and message, with
 * the device key and name and the log file name. It derives from BaseLongDTO rather than BaseDTO.
 */
using Bradefen.Interfaces.Events;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.AssetManagement
{
	[DataContract]
	public class AssetManagementEventlogDTO : BaseLongDTO
	{
		[DataMember]
		public DateTime OccuredDateTime { get; set; }

		[DataMember]
		public int DeviceI3D { get; set; }

		[DataMember]
		public int EventId { get; set; }

		[DataMember]
		public string ProviderName { get; set; }

		[DataMember]
		public AssetManagementEventSeverityType Severity { get; set; }

		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public string DeviceName { get; set; }

		[DataMember]
		public string LogFileName { get; set; }
	}
}
