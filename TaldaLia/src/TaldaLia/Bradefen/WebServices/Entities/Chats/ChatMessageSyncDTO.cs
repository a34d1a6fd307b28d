/*
 * Bundles one chat message with a chat update count for data-contract transfer.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    [DataContract]
    public class ChatMessageSyncDTO
    {
        [DataMember]
        public ChatMessageDTO Message { get; set; }

        [DataMember]
        public int ChatUpdateCount { get; set; }
    }
}
