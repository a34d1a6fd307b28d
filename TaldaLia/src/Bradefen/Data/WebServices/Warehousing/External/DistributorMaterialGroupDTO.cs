/*
 * Holds a distributor's material group as three text levels, a main group and two sub-groups,
 * keyed by the distributor's I3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.External
{
	[DataContract]
	public class DistributorMaterialGroupDTO : BaseDTO
	{
		[DataMember]
		public int DistributorI3D { get; set; }
		[DataMember]
		public string MaterialGroup { get; set; }
		[DataMember]
		public string SubMaterialGroup1 { get; set; }
		[DataMember]
		public string SubMaterialGroup2 { get; set; }
	}
}
