using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a PowerShell Check object for Asset Management used for Customer <see cref="AssetManagementPowerShellCheckDTO"/>. 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementPowerShellCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// PowerShell script
        /// </summary>
        [DataMember]
        public string PowerShellScript { get; set; }

        /// <summary>
        /// Interval for execution (seconds)
        /// </summary>
        [DataMember]
        public int ExecuationInterval { get; set; }

        /// <summary>
        /// Name of the PowerShell check
        /// </summary>
        [DataMember]
        public string PowerShellCheckName { get; set; }

        /// <summary>
        /// Indicates whether to update the child record
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// sets the shape of the check interval
        /// 0 -> every xth minute
        /// 1 -> hourly at xth minute
        /// 2 -> daily at xth minute
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// sets the interval for the monitoring request , minutes for IntevalKind:0  , total minutes from midnight for Intervalkind:1 or 2
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// Days on which the PowerShell check may run, using the project's own DayOfWeek enum
        /// rather than System.DayOfWeek; the full name is written out so the two are not mixed up.
        /// The From/To pairs below give a time window for each day. When a window is null, that day
        /// has no limit set here, and how it is then handled is left to the code that reads it.
        /// </summary>
        [DataMember] public Bradefen.Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }
        /// <summary>
        /// Only the time part of each From/To value matters for a daily window, but DateTime still
        /// carries a date and a Kind on the wire. Keep the same convention on both ends, or the
        /// windows can shift when the data crosses time zones.
        /// </summary>
        [DataMember] public DateTime? ExecuteSundayFrom { get; set; }
        [DataMember] public DateTime? ExecuteSundayTo { get; set; }

        [DataMember] public DateTime? ExecuteMondayFrom { get; set; }
        [DataMember] public DateTime? ExecuteMondayTo { get; set; }

        [DataMember] public DateTime? ExecuteTuesdayFrom { get; set; }
        [DataMember] public DateTime? ExecuteTuesdayTo { get; set; }

        [DataMember] public DateTime? ExecuteWednesdayFrom { get; set; }
        [DataMember] public DateTime? ExecuteWednesdayTo { get; set; }

        [DataMember] public DateTime? ExecuteThursdayFrom { get; set; }
        [DataMember] public DateTime? ExecuteThursdayTo { get; set; }

        [DataMember] public DateTime? ExecuteFridayFrom { get; set; }
        [DataMember] public DateTime? ExecuteFridayTo { get; set; }

        [DataMember] public DateTime? ExecuteSaturdayFrom { get; set; }
        [DataMember] public DateTime? ExecuteSaturdayTo { get; set; }
    }
}
