/*
 * Stores one mailing definition: the address field, subject, description, signature and options,
 * an optional binary data source with its field mapping, and links to a campaign, a survey
 * template or a web form. MailingDataOverview repeats part of these columns without the binary and
 * text-heavy ones.
 */
using System;
using Bradefen.Interfaces.Mailing;

namespace Bradefen.Data.Entities.Mailings
{
    /// <summary>
    /// Represents the attributes of a mailing
    /// </summary>
    public class MailingData : BaseEntity
    {
        public virtual string Mail
        {
            get;
            set;
        }

        /// <summary>
        /// Raw bytes of the recipient data; MappingFields describes how its fields map, in a format
        /// this class does not parse.
        /// </summary>
        public virtual byte[] DataSource
        {
            get;
            set;
        }

        public virtual string MappingFields
        {
            get;
            set;
        }

        public virtual int? MailType
        {
            get;
            set;
        }

        public virtual bool? NoMailSend
        {
            get;
            set;
        }

        public virtual DateTime? Date
        {
            get;
            set;
        }

        public virtual string Description
        {
            get;
            set;
        }

        public virtual string Subject
        {
            get;
            set;
        }

        /// <summary>
        /// Version is not nullable, so a new instance holds 0 until it is set.
        /// </summary>
        public virtual int Version
        {
            get;
            set;
        }

        public virtual int? CampaignI3D
        {
            get;
            set;
        }

        public virtual string Signature
        {
            get;
            set;
        }

        /// <summary>
        /// This is nullable, so a record may carry no source kind at all.
        /// </summary>
        public virtual MailingDataSourceKind? MailingDataSourceKind
        {
            get;
            set;
        }
        
        public virtual int? SurveyTemplateI3D
        {
            get;
            set;
        }

        public virtual int? WebFormI3D
        {
            get;
            set;
        }

        public virtual bool? SmsGateway
        {
            get;
            set;
        }

        public virtual string ActivityOption
        {
            get;
            set;
        }

        public virtual string HelpdeskOption
        {
            get;
            set;
        }
    }
}
