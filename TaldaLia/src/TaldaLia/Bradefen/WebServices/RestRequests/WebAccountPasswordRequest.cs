/*
 * Carries a web account ID and a password string for that account.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class WebAccountPasswordRequest
	{
		[DataMember]
		public int WebAccountI3D { get; set; }

		[DataMember]
		public string Password { get; set; }
	}
}
