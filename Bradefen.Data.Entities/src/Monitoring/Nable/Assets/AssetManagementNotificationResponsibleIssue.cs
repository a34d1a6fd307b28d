/*
 * Links a notification to a check configuration by two int numbers. It also tracks the issue's
 * status, the problem text, and who created or last changed it. Every property is virtual and
 * marked DataMember.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementNotificationResponsibleIssue : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int NotificationI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int CheckConfigurationI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Status
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Problem
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string CreatedBy
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set, whereas ChangedDate below stays
        /// null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime CreatedDate
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string ChangedBy
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual DateTime? ChangedDate
        {
            get; set;
        }
    }
}
