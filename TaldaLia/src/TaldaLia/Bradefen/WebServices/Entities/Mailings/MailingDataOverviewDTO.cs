/*
 * Reduced data contract for a mailing that carries a subset of MailingDataDTO's fields: date,
 * description, subject, version, campaign reference and source kind, without the byte payloads.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Mailing;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingDataOverviewDTO : BaseDTO
    {
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public int? CampaignI3D { get; set; }
        [DataMember]
        public MailingDataSourceKind? MailingDataSourceKind { get; set; }
    }
}
