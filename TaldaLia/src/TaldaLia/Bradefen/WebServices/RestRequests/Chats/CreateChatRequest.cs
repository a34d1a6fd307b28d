/*
 * Data contract for a new chat: a Name plus an optional ObjectKind and ObjectI3D, both nullable so
 * they may be left unset.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(CreateChatRequest))]
public class CreateChatRequest
{
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public BradefenObjectKindNumeric? ObjectKind { get; set; }
    [DataMember]
    public int? ObjectI3D { get; set; }
}
