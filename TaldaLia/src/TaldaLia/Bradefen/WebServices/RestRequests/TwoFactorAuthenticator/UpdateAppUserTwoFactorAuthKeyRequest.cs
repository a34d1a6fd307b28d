/*
 * Carries the app user's ID and the two-factor authentication key to store for that user.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.TwoFactorAuthenticator
{
	[DataContract]
	public class UpdateAppUserTwoFactorAuthKeyRequest
	{
		[DataMember]
		public int AppUserI3D { get; set; }

		[DataMember]
		public string AppUserTwoFactorAuthKey { get; set; }
	}
}
