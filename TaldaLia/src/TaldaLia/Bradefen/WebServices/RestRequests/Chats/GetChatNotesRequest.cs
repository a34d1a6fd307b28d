/*
 * Data contract that asks for the notes of the chat given by ChatI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats
{
    [DataContract(Name = nameof(GetChatNotesRequest))]
    public class GetChatNotesRequest
    {
        [DataMember]
        public int ChatI3D { get; set; }
    }
}
