/*
 * Data contract combining a ChatMessageFilter with a Page number, so chat messages are requested
 * one page at a time.
 */
using Bradefen.Interfaces.Chats;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(GetChatMessagesRequest))]
public class GetChatMessagesRequest
{
    [DataMember]
    public ChatMessageFilter Filter { get; set; }
    [DataMember]
    public int Page { get; set; }
}
