/*
 * Data contract carrying the Notes text to store for the chat identified by ChatI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(SaveOrUpdateNotesRequest))]
public class SaveOrUpdateNotesRequest
{
    [DataMember]
    public int ChatI3D { get; set; }
    [DataMember]
    public string Notes { get; set; }
}
