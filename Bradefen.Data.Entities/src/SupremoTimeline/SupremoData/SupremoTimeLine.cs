/*
 * Typed, persisted form of one timeline record: string ids, start and stop as DateTime, an integer
 * Duration, group and machine names, a destination number, a note and a UserI3D.
 */
using System;

namespace Bradefen.Data.Entities.SupremoTimeline.SupremoData
{
    public class SupremoTimeLine : BaseEntity
    {
        public virtual string Id { get; set; }
        public virtual string OwnerId { get; set; }
        public virtual DateTime StartDate { get; set; }
        public virtual DateTime StopDate { get; set; }
        public virtual int Duration { get; set; }
        public virtual string GroupName { get; set; }
        public virtual string MachineName { get; set; }
        public virtual int DestinationId { get; set; }
        public virtual string Note { get; set; }
        public virtual int UserI3D { get; set; }
    }
}
