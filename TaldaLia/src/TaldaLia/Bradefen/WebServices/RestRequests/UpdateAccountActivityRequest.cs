/*
 * Updates one account activity by ID with its done flag and an integer rating.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateAccountActivityRequest
	{
		[DataMember]
		public int ActivityI3D { get; set; }

		[DataMember]
		public bool IsDone { get; set; }

		[DataMember]
		public int Rating { get; set; }
	}
}
