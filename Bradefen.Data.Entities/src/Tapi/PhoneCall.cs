/*
 * A record of one phone call: its owner object given as an id plus kind, direction and connection
 * flags, caller data, times and a note. Most fields are nullable, so unknown values stay apart
 * from false or zero.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Tapi
{
    public class PhoneCall : BaseEntity
    {
        /// <summary>
        /// Paired with OwnerKind, which says which object type this id refers to.
        /// </summary>
        public virtual int? OwnerI3D
        {
            get;
            set;
        }

        public virtual BradefenObjectKindNumeric? OwnerKind
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unknown direction stays apart from an incoming call.
        /// </summary>
        public virtual bool? WasOutgoing
        {
            get;
            set;
        }

        public virtual bool? WasConnected
        {
            get;
            set;
        }

        public virtual bool? WasInternalCall
        {
            get;
            set;
        }

        public virtual string CallerName
        {
            get;
            set;
        }

        public virtual string CallerNumber
        {
            get;
            set;
        }

        public virtual DateTime StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// Stays null while a call has no end time.
        /// </summary>
        public virtual DateTime? EndTime
        {
            get;
            set;
        }

        /// <summary>
        /// Stored on its own; nothing here derives it from StartTime and EndTime.
        /// </summary>
        public virtual int? DurationInSeconds
        {
            get;
            set;
        }

        public virtual string Text
        {
            get;
            set;
        }

        /// <summary>
        /// An integer whose bits are not read anywhere in this class.
        /// </summary>
        public virtual int? Flags
        {
            get;
            set;
        }

        public virtual int CreatedBy
        {
            get;
            set;
        }
        /// <summary>
        /// Telefonat erledigt?
        /// </summary>
        public virtual bool? Done
        {
            get;
            set;
        }
    }
}
