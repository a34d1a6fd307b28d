/*
 * Data contract recording, for one chat and one chat member, the DateTime at which that member
 * last viewed it.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(LastViewedChatRequest))]
public class LastViewedChatRequest
{
    [DataMember]
    public int ChatI3D {  get; set; }
    [DataMember]
    public int ChatMemberI3D { get; set; }
    [DataMember]
    public DateTime LastViewed { get; set; }
}
