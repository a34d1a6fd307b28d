/*
 * A reduced view of a mailing with only its date, description, subject, version, campaign and
 * source kind. It leaves out the address, binary data source, mapping, signature and options that
 * MailingData carries.
 */
using System;
using Bradefen.Interfaces.Mailing;

namespace Bradefen.Data.Entities.Mailings
{
    public class MailingDataOverview : BaseEntity
    {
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

        public virtual MailingDataSourceKind? MailingDataSourceKind
        {
            get;
            set;
        }
    }
}
