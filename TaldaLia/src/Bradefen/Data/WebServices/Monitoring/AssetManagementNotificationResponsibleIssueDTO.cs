/*
 * Carries an issue tied to a notification and a check configuration by NotificationI3D and
 * CheckConfigurationI3D. It holds the issue's status, its problem text, and who created and last
 * changed it.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementNotificationResponsibleIssueDTO : BaseDTO
    {
        [DataMember]
        public virtual int NotificationI3D { get; set; }

        [DataMember]
        public virtual int CheckConfigurationI3D { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual string Problem { get; set; }

        [DataMember]
        public virtual string CreatedBy { get; set; }

        /// <summary>
        /// Not nullable, so an unset creation date is DateTime.MinValue, whereas ChangedDate stays
        /// null until set.
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual string ChangedBy { get; set; }

        [DataMember]
        public virtual DateTime? ChangedDate { get; set; }
    }
}
