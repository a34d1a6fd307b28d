/*
 * Gathers what a notification about one check result needs. It combines the customer, device and
 * check details with the last execution outcome and an email template's number, body and subject.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Unlike most entities here it does not derive from BaseEntity, so it inherits none of that
    /// base type's members.
    /// </summary>
    public class AssetManagementCheckResultNotificationDetail
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CheckTypeTypeI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string MessageDescription { get; set; }

        /// <summary>
        /// Nullable, so a check that has never run can still be described.
        /// </summary>
        [DataMember]
        public DateTime? LastExecutionDate { get; set; }

        [DataMember]
        public string LastExecutionStatus { get; set; }

        /// <summary>
        /// An int, while the template body and subject are carried as text beside it.
        /// </summary>
        [DataMember]
        public int MonitoringEmailTemplate { get; set; }

        [DataMember]
        public string EmailTemplateBody { get; set; }

        [DataMember]
        public string EmailTemplateSubject { get; set; }

    }
}
