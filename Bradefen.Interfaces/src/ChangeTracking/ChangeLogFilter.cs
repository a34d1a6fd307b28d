/*
 * Serializable filter for the change-log entries of one object, given by its I3D and object kind,
 * with an optional date window.
 */
namespace Bradefen.Interfaces.ChangeTracking
{
    using Bradefen.Common;
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class ChangeLogFilter
    {
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Both date bounds are nullable, so either bound can be left unset.
        /// </summary>
        [DataMember]
        public DateTime? DateGreaterThan { get; set; }

        [DataMember]
        public DateTime? DateLowerThan { get; set; }
    }
}
