/*
 * Data contract pairing a chat message's ChatMessageI3D with the NewMessage text to put in its
 * place.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(EditChatMessageRequest))]
public class EditChatMessageRequest
{
    [DataMember]
    public int ChatMessageI3D { get; set; }
    
    [DataMember]
    public string NewMessage { get; set; }
}
