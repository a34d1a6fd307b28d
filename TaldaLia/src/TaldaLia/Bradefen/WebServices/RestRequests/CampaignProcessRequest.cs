/*
 * Names a participant and a campaign by their I3Ds, so that participant can be processed within
 * the campaign.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class CampaignProcessRequest
    {
        [DataMember]
        public int ParticipantI3D { get; set; }

        [DataMember]
        public int CampaignI3D { get; set; }
    }
}
