/*
 * Holds the fields common to HelpdeskPriority and HelpdeskPriorityMobile. These are name and
 * description, three working-time numbers, the EscalationSa and EscalationSo flags, office hours,
 * a color string, a due-date delay and created/changed stamps.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskPriorityBase : BaseEntity
    {
        #region Properties
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// RegularWorkingDay, Hour2 and Hour3 are floats, while DueDateDelayInHours is a double.
        /// Read as hours, a DueDateDelayInHours value of 1.5 is 90 minutes.
        /// </summary>
        public virtual float RegularWorkingDay { get; set; }

        public virtual int? Number { get; set; }

        public virtual float Hour2 { get; set; }

        public virtual float Hour3 { get; set; }

        public virtual int? State { get; set; }

        public virtual DateTime? CreatedDate { get; set; }

        public virtual string CreatedVersion { get; set; }

        public virtual DateTime? ChangedDate { get; set; }

        public virtual string ChangedVersion { get; set; }

        public virtual bool EscalationSa { get; set; }

        public virtual bool EscalationSo { get; set; }

        public virtual DateTime? OfficeHourFrom { get; set; }

        public virtual DateTime? OfficeHourTo { get; set; }

        public virtual string Color { get; set; }

        public virtual double DueDateDelayInHours { get; set; }
        #endregion
    }
}
