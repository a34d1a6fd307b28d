/*
 * Error log entry that places check and device names beside their ids. Compared with
 * AssetManagementCheckErrorLogDTO it adds CheckName and DeviceName and lacks the
 * SystemCrawlerLogTypes LogType member, keeping only the integer Type.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckErrorLogOverviewDTO : BaseDTO
	{
		[DataMember]
		public int? DeviceI3D { get; set; }

		[DataMember]
		public int? CheckConfigurationI3D { get; set; }
		[DataMember]
		public int? CheckType { get; set; }
		[DataMember]
		public string CheckName { get; set; }
		[DataMember]
		public string ErrorDescription { get; set; }
		[DataMember]
		public DateTime ErrorDate { get; set; }
		[DataMember]
		public int Type { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
	}
}
