/*
 * Carries the token and the authentication key needed to fetch a shared document.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.SharedDocuments
{
	[DataContract]
	public class GetSharedDocumentByTokenRequest
	{
		[DataMember]
		public string Token { get; set; }

		[DataMember]
		public string AuthenticationKey { get; set; }
	}
}
