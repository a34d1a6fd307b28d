/*
 * Pairs a chat message sync record with a chat member in one data-contract object.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
	[DataContract]
	public class SentChatMessageDTO
	{
		[DataMember]
		public ChatMessageSyncDTO ChatMessage { get; set; }

		[DataMember]
		public ChatMemberDTO Member { get; set; }
	}
}
