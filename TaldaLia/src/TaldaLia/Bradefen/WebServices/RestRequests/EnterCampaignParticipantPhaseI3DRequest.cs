/*
 * Sets a campaign participant's phase; CampaignPhaseI3D is nullable, so it can be sent as null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class EnterCampaignParticipantPhaseI3DRequest
{
    [DataMember]
    public int CampaignParticipantI3D { get; set; }
    [DataMember]
    public int? CampaignPhaseI3D { get; set; }
}
