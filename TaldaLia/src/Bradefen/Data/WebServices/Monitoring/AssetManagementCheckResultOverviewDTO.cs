/*
 * Slim check result row as a data contract. It keeps the outcome fields and DeviceI3D of
 * AssetManagementCheckResultDTO, adds ServiceName, and drops CustomerI3D, DeviceName, CheckI3D and
 * CheckName.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckResultOverviewDTO : BaseDTO
	{
		[DataMember]
		public int CheckConfigurationID { get; set; }
		[DataMember]
		public string State { get; set; }
		[DataMember]
		public string Resolved { get; set; }
		[DataMember]
		public string Message { get; set; }
		[DataMember]
		public DateTime? Date { get; set; }
        [DataMember]
        public string ActualResultValue { get; set; }
        [DataMember]
        public string OriginalValue { get; set; }
        [DataMember]
		public int DeviceI3D { get; set; }
        [DataMember]
        public string ServiceName { get; set; }
    }
}
