/*
 * Holds an identifier, an email address, a display name and message text as one serializable data
 * contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
	[DataContract]
	public class ChatUnreadMessageEmailDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public string EMail { get; set; }

		[DataMember]
		public string DisplayName { get; set; }

		[DataMember]
		public string Message { get; set; }
	}
}
