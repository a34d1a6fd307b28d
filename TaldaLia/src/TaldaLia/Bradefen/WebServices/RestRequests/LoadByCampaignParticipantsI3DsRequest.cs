/*
 * Request body carrying a list of campaign participant I3Ds, which is null when the caller omits
 * it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class LoadByCampaignParticipantsI3DsRequest
    {
        [DataMember]
        public IList<int> CampaignParticipantI3Ds { get; set; }
    }
}
