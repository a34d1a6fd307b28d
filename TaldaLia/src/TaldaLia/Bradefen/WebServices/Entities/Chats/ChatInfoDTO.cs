/*
 * Pairs a chat with its most recent message in one data-contract serializable object.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
	[DataContract]
	public class ChatInfoDTO
	{
        [DataMember]
        public ChatDTO Chat { get; set; }

        [DataMember]
        public ChatMessageDTO LastChatMessage { get; set; }
    }
}
