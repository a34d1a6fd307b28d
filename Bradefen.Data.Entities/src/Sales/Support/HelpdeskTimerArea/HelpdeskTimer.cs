using System;

namespace Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea
{
    /// <summary>
    /// One booked time span of a ticket (table hlpdsk_timer); Timer holds the seconds, Calculable
    /// whether the time is billed.
    /// </summary>
    [Serializable]
    public class HelpdeskTimer : BaseEntity
    {
        public virtual int HelpdeskI3D { get; set; }
        public virtual int Timer { get; set; }
        public virtual bool Calculable { get; set; }
    }
}
