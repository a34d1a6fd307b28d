/*
 * Data contract wrapping a single ChatFilter that selects which chats are requested.
 */
using Bradefen.Interfaces.Chats;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(GetChatsRequest))]
public class GetChatsRequest
{
    [DataMember]
    public ChatFilter Filter { get; set; }
}
