/*
 * Records one change to a property of an object identified by ObjectI3D and ObjectKind, storing
 * the old and new values as strings, a description, a display name, a date and the linked AppUser;
 * it holds data only and has no logic.
 */
using System;
using Bradefen.Data.Entities.Administration;

namespace Bradefen.Data.Entities.ChangeTracking
{
    public class ChangeLog : BaseEntity
    {
        public virtual int ObjectI3D { get; set; }
        public virtual Interfaces.BradefenObjectKindNumeric ObjectKind { get; set; }
        public virtual string Description { get; set; }
        public virtual string DisplayName { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual string OldValue { get; set; }
        public virtual string NewValue { get; set; }
        public virtual string Property { get; set; }
        public virtual AppUser AppUser { get; set; }
    }
}
