using System.Collections.Generic;
using Bradefen.Data.WebServices.TextModuleArea;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
    /// <summary>
    /// Represents settings for MyDay-module
    /// </summary>
    [DataContract]
    public class MyDaySettingsDTO
    {
        /// <summary>
        /// Gets or sets the number of days the user can edit entries.
        /// </summary>
        [DataMember]
        public int? EditPeriod { get; set; }

        /// <summary>
        /// Gets or sets the usual time the user starts working.
        /// </summary>
        [DataMember]
        public TimeSpan WorkTimeStart { get; set; }

        /// <summary>
        /// Gets or sets the usual time the user stops working.
        /// </summary>
        [DataMember]
        public TimeSpan WorkTimeEnd { get; set; }

        /// <summary>
        /// Gets or sets the usual break time duration.
        /// </summary>
        [DataMember]
        public TimeSpan BreakDuration { get; set; }

        /// <summary>
        /// Gets or sets the subject as well as text for day summary.
        /// </summary>
        [DataMember]
        [Obsolete("Use Mail-Templates instead")]
        public string DaySummarySubject { get; set; }

        /// <summary>
        /// Gets or sets the body as well as text for day summary.
        /// </summary>
        [DataMember]
        [Obsolete("Use Mail-Templates instead")]
        public string DaySummaryBody { get; set; }

        /// <summary>
        /// Gets or sets the day summary parameters.
        /// </summary>
        [DataMember]
        public IList<TextVariable> DaySummaryTextParameters { get; set; }

        /// <summary>
        /// Get or sets the day summary not finalized parameters.
        /// </summary>
        [DataMember]
        public IList<TextVariable> DayNotFinalizedNotificationsTextParameters { get; set; }

        /// <summary>
        /// Gets or sets the day summary not finalized team leader parameters.
        /// </summary>
        [DataMember]
        public IList<TextVariable> DayNotFinalizedTeamLeaderNotificationsTextParameters { get; set; }

        /// <summary>
        /// Gets or sets the special time settings for employees.
        /// </summary>
        [DataMember]
        public List<MyDaySpecialTimeSettingDTO> SpecialTimeSettings { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether to send day not finalized notifications.
        /// </summary>
        [DataMember]
        public bool SendDayNotFinalizedNotifications { get; set; }

        /// <summary>
        /// Gets or sets the usual trigger time for day not finalized notifications.
        /// </summary>
        [DataMember]
        public TimeSpan DayNotFinalizedNotificationSendTime { get; set; }

        /// <summary>
        /// Gets or sets the not finalized notification body.
        /// </summary>
        [DataMember]
        [Obsolete("Use Mail-Templates instead")]
        public string DayNotFinalizedNotificationBody { get; set; }

        /// <summary>
        /// Gets or sets the not finalized notification subject.
        /// </summary>
        [DataMember]
        [Obsolete("Use Mail-Templates instead")]
        public string DayNotFinalizedNotificationSubject { get; set; }

        /// <summary>
        /// Gets or sets the not finalized team leader notification body.
        /// </summary>
        [DataMember]
        [Obsolete("Use Mail-Templates instead")]
        public string DayNotFinalizedTeamLeaderNotificationBody { get; set; }

        /// <summary>
        /// Gets or sets the not finalized team leader notification subject.
        /// </summary>
        [DataMember]
        [Obsolete("Use Mail-Templates instead")]
        public string DayNotFinalizedTeamLeaderNotificationSubject { get; set; }
    }

    /// <summary>
    /// Represents special MyDay settings for certain employees
    /// </summary>
    [DataContract]
    public class MyDaySpecialTimeSettingDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the time the assigned employees start working.
        /// </summary>
        [DataMember]
        public TimeSpan WorkTimeStart { get; set; }

        /// <summary>
        /// Gets or sets the time the assigned employees stop working.
        /// </summary>
        [DataMember]
        public TimeSpan WorkTimeEnd { get; set; }

        /// <summary>
        /// Gets or sets the break time duration of the assigned employees.
        /// </summary>
        [DataMember]
        public TimeSpan BreakDuration { get; set; }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the employees.
        /// </summary>
        [DataMember]
        public List<MyDaySpecialTimeSettingAssignmentDTO> Employees { get; set; }
    }

    /// <summary>
    /// Links one employee to a special time setting through SpecialTimeSettingI3D. The Employees
    /// list of MyDaySpecialTimeSettingDTO holds these links and is null unless it is set.
    /// </summary>
    [DataContract]
    public class MyDaySpecialTimeSettingAssignmentDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the special time setting unique identifier.
        /// </summary>
        [DataMember]
        public int SpecialTimeSettingI3D { get; set; }

        /// <summary>
        /// Gets or sets the employee unique identifier.
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }
    }
}
