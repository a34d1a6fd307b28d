/*
 * Holds one PowerShell script check for a device and customer, with the script text, a name, an
 * interval and a weekly execution window. The window is a days-of-week value plus a nullable
 * From/To pair for each of the seven days.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring;
using DayOfWeek = Bradefen.Interfaces.Monitoring.DayOfWeek;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementPowerShellCheck : BaseEntity
    {
        #region Properties
        [DataMember]
        public string PowerShellScript { get; set; }

        /// <summary>
        /// Spelled as it stands, and it matches the field of the same name on
        /// AssetManagementSystemCrawlerConfiguration.
        /// </summary>
        [DataMember]
        public int ExecuationInterval { get; set; }

        [DataMember]
        public string PowerShellCheckName { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// Nullable, while IntervalKind is not, so an interval kind can be stored without a value.
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// Not nullable here, but nullable on AssetManagementSystemCrawlerConfiguration. Like the
        /// day windows below, it has no DataMember attribute, unlike the properties above.
        /// </summary>
        public DayOfWeek ExecuteOnDaysOfWeek { get; set; }

        /// <summary>
        /// Each day has its own pair of From and To values. Either one can be null independently,
        /// and nothing in this class checks that From comes before To.
        /// </summary>
        public DateTime? ExecuteSundayFrom { get; set; }

        public DateTime? ExecuteSundayTo { get; set; }

        public DateTime? ExecuteMondayFrom { get; set; }

        public DateTime? ExecuteMondayTo { get; set; }

        public DateTime? ExecuteTuesdayFrom { get; set; }

        public DateTime? ExecuteTuesdayTo { get; set; }

        public DateTime? ExecuteWednesdayFrom { get; set; }

        public DateTime? ExecuteWednesdayTo { get; set; }

        public DateTime? ExecuteThursdayFrom { get; set; }

        public DateTime? ExecuteThursdayTo { get; set; }

        public DateTime? ExecuteFridayFrom { get; set; }

        public DateTime? ExecuteFridayTo { get; set; }

        public DateTime? ExecuteSaturdayFrom { get; set; }

        public DateTime? ExecuteSaturdayTo { get; set; }
        #endregion
    }
}
