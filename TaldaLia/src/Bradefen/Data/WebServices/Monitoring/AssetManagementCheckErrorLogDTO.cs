/*
 * Records one error raised for a check as a data contract. Device, configuration and check type
 * are nullable, so an entry can be serialized without any of them being set.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckErrorLogDTO : BaseDTO
	{
		[DataMember]
		public int? DeviceI3D { get; set; }

		[DataMember]
		public int? CheckConfigurationI3D { get; set; }
		[DataMember]
		public int? CheckType { get; set; }
		[DataMember]
		public string ErrorDescription { get; set; }
		[DataMember]
		public DateTime ErrorDate { get; set; }
		[DataMember]
		public int Type { get; set; }
		[DataMember]
		public SystemCrawlerLogTypes LogType { get; set; }
	}
}
