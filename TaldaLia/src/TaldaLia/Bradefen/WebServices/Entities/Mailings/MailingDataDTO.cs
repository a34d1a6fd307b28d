/*
 * Data contract for a mailing's full data. It holds a Mail string, a raw data source as bytes with
 * mapping fields and a source kind, plus subject, description, date, version and signature. It
 * also has campaign, survey template and web form references, and options for mail type, sending,
 * SMS gateway, activity and helpdesk.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Mailing;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingDataDTO : BaseDTO
    {
        [DataMember]
        public string Mail { get; set; }
        [DataMember]
        public byte[] DataSource { get; set; }
        [DataMember]
        public string MappingFields { get; set; }
        [DataMember]
        public int? MailType { get; set; }
        /// <summary>
        /// Nullable bool with three states: true, false and unset.
        /// </summary>
        [DataMember]
        public bool? NoMailSend { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Subject { get; set; }
        /// <summary>
        /// Unlike most fields here, Version is a plain int, so it defaults to 0.
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public int? CampaignI3D { get; set; }
        [DataMember]
        public string Signature { get; set; }
        [DataMember]
        public MailingDataSourceKind? MailingDataSourceKind { get; set; }
        [DataMember]
        public int? SurveyTemplateI3D { get; set; }
        [DataMember]
        public int? WebFormI3D { get; set; }
        [DataMember]
        public bool? SmsGateway { get; set; }
        [DataMember]
        public string ActivityOption { get; set; }
        [DataMember]
        public string HelpdeskOption { get; set; }
    }
}
