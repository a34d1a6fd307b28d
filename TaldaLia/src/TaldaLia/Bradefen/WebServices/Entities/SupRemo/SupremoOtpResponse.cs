/*
 * Holds one one-time password string under the lowercase member name otp. The naming warning is
 * switched off so the property can stay lowercase, because the data member takes its wire name
 * from the property.
 */
using System.Runtime.Serialization;

#pragma warning disable IDE1006

namespace TaldaLia.Bradefen.WebServices.Entities.SupRemo
{
	[DataContract]
	public class SupremoOtpResponse
	{
		[DataMember]
		public string otp { get; set; }
	}
}
