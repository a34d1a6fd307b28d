using System;
using System.Collections.Generic;
using Bradefen.Interfaces.MyDay;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Has no [DataContract], so all public read/write properties are serialized. One set of daily
    /// times, break and type applies to every entry in Dates; a date listed twice stays twice.
    /// DailyBreakTime is TimeSpan.Zero if unset.
    /// </summary>
    public class SaveMyDayWorkItemBatchRequest
    {
        /// <summary>
        /// The i3D of the employee, the work items are related to.
        /// </summary>
        public int EmployeeI3D { get; set; }
        /// <summary>
        /// A list of dates through which the work items will be created
        /// </summary>
        public List<DateTime> Dates { get; set; }
        /// <summary>
        /// The daily start time of each saved work item on the corresponding date
        /// </summary>
        public DateTime DailyStartTime { get; set; }
        /// <summary>
        /// The daily end time of each saved work item on the corresponding date
        /// </summary>
        public DateTime DailyEndTime { get; set; }
        /// <summary>
        /// The daily break time of each saved work item on the corresponding date
        /// </summary>
        public TimeSpan DailyBreakTime { get; set; }
        /// <summary>
        /// The work item type to save
        /// </summary>
        public MyDayWorkItemType Type { get; set; }
        /// <summary>
        /// The caption of the work item type
        /// </summary>
        public string Caption { get; set; }
    }
}
