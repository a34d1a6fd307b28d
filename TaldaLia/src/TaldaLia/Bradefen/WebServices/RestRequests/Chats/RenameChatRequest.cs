/*
 * Data contract pairing the ChatI3D of an existing chat with its NewName.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(RenameChatRequest))]
public class RenameChatRequest
{
    [DataMember]
    public int ChatI3D { get; set; }
    [DataMember]
    public string NewName { get; set; }
}
