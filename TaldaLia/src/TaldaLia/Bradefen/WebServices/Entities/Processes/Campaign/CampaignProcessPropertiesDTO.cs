/*
 * Data-contract DTO that pairs a campaign process id with a participant id and an optional start
 * time, which is null when unset.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Campaign
{
    [DataContract]
    public class CampaignProcessPropertiesDTO : BaseDTO
    {
        [DataMember]
        public int CampaignProcessI3D { get; set; }

        [DataMember]
        public int ParticipantI3D { get; set; }

        [DataMember]
        public DateTime? StartTime { get; set; }
    }
}
