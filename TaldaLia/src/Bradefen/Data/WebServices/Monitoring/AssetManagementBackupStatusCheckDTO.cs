/*
 * Carries the settings of a backup status check for one device. These cover the backup type and
 * product, a server and database with integrated security or domain credentials, the backup job to
 * watch, how many days back to validate, and a weekly schedule. Like the other check contracts it
 * adds the device, customer and interval fields, and it holds no logic.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;


namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementBackupStatusCheckDTO : BaseDTO
    {
        [DataMember]
        public System.Int32 BackupTypeI3D { get; set; }
        [DataMember]
        public string ServerName { get; set; }
        [DataMember]
        public string DatabaseName { get; set; }
        [DataMember]
        public System.String Domain { get; set; }
        [DataMember]
        public System.String UserName { get; set; }
        [DataMember]
        public System.String Password { get; set; }
        [DataMember]
        public System.Int32 NextRun { get; set; }
        /// <summary>
        /// Domain, UserName and Password are sent whatever this flag holds, so the consumer decides
        /// which of them to use.
        /// </summary>
        [DataMember]
        public System.Boolean IntegratedSecurity { get; set; }
        [DataMember]
        public System.String BackupJobId { get; set; }
        /// <summary>
        /// DefaultValue is only metadata and does not initialize the property, which is 0 because
        /// that is the int default. DataContractSerializer ignores the attribute and still emits 0,
        /// since EmitDefaultValue is left at true.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DefaultValue((System.Int32)0)]
        public System.Int32 ValidateBackDays { get; set; }
        [DataMember]
        public Bradefen.Interfaces.Monitoring.Nable.Assets.BackupProduct BackupProductValue { get; set; }
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public System.Int32 IntervalKind { get; set; }
        [DataMember]
        public System.Nullable<System.Int32> IntervalValue { get; set; }
        [DataMember]
        public System.String BackupJobName { get; set; }
        /// <summary>
        /// Each weekday has its own nullable From/To pair below. Nothing here checks that a pair is
        /// set only for days selected in ExecuteOnDaysOfWeek, or that From comes before To. That is
        /// left to the code that evaluates the schedule.
        /// </summary>
        [DataMember]
        public Bradefen.Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteSundayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteSundayTo { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteMondayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteMondayTo { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteTuesdayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteTuesdayTo { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteWednesdayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteWednesdayTo { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteThursdayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteThursdayTo { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteFridayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteFridayTo { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteSaturdayFrom { get; set; }
        [DataMember]
        public System.Nullable<DateTime> ExecuteSaturdayTo { get; set; }

        /// <summary>
        /// As with the other contracts, DataContractSerializer skips this constructor when
        /// deserializing, so defaults added here would not apply to received objects.
        /// </summary>
        public AssetManagementBackupStatusCheckDTO()
        {
        }
    }
}
