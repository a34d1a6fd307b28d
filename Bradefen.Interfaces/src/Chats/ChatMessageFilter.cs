/*
 * Serializable filter for chat messages by an optional chat I3D and a search text.
 */
namespace Bradefen.Interfaces.Chats
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ChatMessageFilter
    {
        [DataMember]
        public int? ChatI3D { get; set; }

        [DataMember]
        public string SearchText { get; set; }
    }
}
