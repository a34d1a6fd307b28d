/*
 * Data contract for posting to a chat: the target ChatI3D, the Message text, its ChatMessageKind
 * and a DocumentI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities.Chats;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(SendChatMessageRequest))]
public class SendChatMessageRequest
{
    [DataMember]
    public int ChatI3D { get; set; }
    [DataMember]
    public string Message { get; set; }
    [DataMember]
    public ChatMessageKind MessageKind { get; set; }
    /// <summary>
    /// A plain int rather than a nullable one, so a request that omits it still carries a value,
    /// which is 0.
    /// </summary>
    [DataMember]
    public int DocumentI3D { get; set; }
}
