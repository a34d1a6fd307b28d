/*
 * Serializes the name and description known for one OID string. It has no value field and no id of
 * its own beyond what BaseDTO adds.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementSNMPOidInformationDTO : BaseDTO
	{
		[DataMember]
		public string Oid
		{
			get;
			set;
		}
		[DataMember]
		public string Name
		{
			get;
			set;
		}

		[DataMember]
		public string Description
		{
			get;
			set;
		}
	}
}
