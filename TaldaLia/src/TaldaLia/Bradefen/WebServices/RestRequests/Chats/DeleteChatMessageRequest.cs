/*
 * Data contract that names one chat message, by ChatMessageI3D, for deletion.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(DeleteChatMessageRequest))]
public class DeleteChatMessageRequest
{
    [DataMember]
    public int ChatMessageI3D { get; set; }
}
