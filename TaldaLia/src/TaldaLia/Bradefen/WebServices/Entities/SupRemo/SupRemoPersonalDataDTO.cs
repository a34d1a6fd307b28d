/*
 * Links a user, by UserI3D, to an owner id and a token string, keyed by its own I3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SupRemo
{
	[DataContract]
	public class SupremoPersonalDataDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public string OwnerId { get; set; }

		[DataMember]
		public string Token { get; set; }

		[DataMember]
		public int UserI3D { get; set; }
	}
}
