/*
 * Data contract that identifies a single chat message by its ChatMessageI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(ChatMessageInfoRequest))]
public class ChatMessageInfoRequest
{
    [DataMember]
    public int ChatMessageI3D { get; set; }
}
