/*
 * Describes one check result for a device as a data contract and serves as the element type of
 * AssetManagementCheckDataDTOList in AssetManagementCheckResultDataDTO. It does not derive from
 * BaseDTO, so these seven members are all it carries.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
	public class AssetManagementCheckDataDTO
	{
		[DataMember]
		public int CheckI3D { get; set; }
		[DataMember]
		public string CheckName { get; set; }
		[DataMember]
		public string CheckResult { get; set; }		
		[DataMember]
		public string DriveName { get; set; }
		[DataMember]
		public bool Active { get; set; }
		[DataMember]
		public int CheckConfigurationI3D { get; set; }
		[DataMember]
		public int? CheckStatusIndicator { get; set; }
	}
}
