/*
 * Defines a scheduled scan by name, description, type, interval, time, weekdays and GUI mode, and
 * SameData compares two profiles on exactly those seven fields.
 */
using System;
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.Data.Entities.Dalrotia
{
    /// <summary>
    /// A scheduled scan definition. Devices are linked to it through
    /// AssetManagementDalrotiaSchedulerProfileAssignment.
    /// </summary>
    public class AssetManagementDalrotiaSchedulerProfile : BaseEntity
    {
        public virtual string ScanName { get; set; }
        public virtual string Description { get; set; }
        public virtual DalrotiaScanProfileEnum ScanType { get; set; }
        public virtual DalrotiaScanIntervallEnum IntervallMode { get; set; }
        public virtual DateTime Time { get; set; }
        public virtual DalrotiaDaysOfTheWeekFlagEnum DaysOfTheWeek { get; set; }
        public virtual DalrotiaSchedulerGuiModeEnum GuiMode { get; set; }

        /// <summary>
        /// refProfile must not be null, since its fields are read directly and would throw
        /// NullReferenceException. Strings compare by value and case-sensitively, so null and empty
        /// Description differ; DateTime equality ignores Kind. Example: profiles identical except
        /// Time 08:00 versus 08:01 return false.
        /// </summary>
        public virtual bool SameData(AssetManagementDalrotiaSchedulerProfile refProfile)
        {
            if (this.ScanName != refProfile.ScanName ||
                this.Description != refProfile.Description ||
                this.ScanType != refProfile.ScanType ||
                this.IntervallMode != refProfile.IntervallMode ||
                this.Time != refProfile.Time ||
                this.DaysOfTheWeek != refProfile.DaysOfTheWeek ||
                this.GuiMode != refProfile.GuiMode)
            {
                return false;
            }

            return true;
        }
    }
}
