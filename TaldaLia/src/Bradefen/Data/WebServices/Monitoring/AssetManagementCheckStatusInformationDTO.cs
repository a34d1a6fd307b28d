/*
 * Pairs a check status id and name with a count, as a data contract not derived from BaseDTO.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckStatusInformationDTO
	{
		[DataMember]
		public int CheckStatusID { get; set; }
        [DataMember]
        public string CheckStatusName { get; set; }
        [DataMember]
        public int CheckStatusCount { get; set; }
	}
}
