/*
 * Stored phone call record extending BaseDTO. Its owner is given by the pair OwnerI3D and
 * OwnerKind, both optional. Most flags are nullable bools, so "unknown" is kept distinct from
 * false.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class PhoneCallDTO : BaseDTO
    {
        [DataMember]
        public int? OwnerI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? OwnerKind { get; set; }

        [DataMember]
        public bool? WasOutgoing { get; set; }

        [DataMember]
        public bool? WasConnected { get; set; }
        [DataMember]
        public bool? WasInternal { get; set; }

        [DataMember]
        public string CallerName { get; set; }

        [DataMember]
        public string CallerNumber { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Stored on its own beside StartTime and EndTime; nothing here derives it from them, so
        /// the reader must not assume they agree.
        /// </summary>
        [DataMember]
        public int? DurationInSeconds { get; set; }

        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// A nullable int with no flag values defined here.
        /// </summary>
        [DataMember]
        public int? Flags { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public bool? Done { get; set; }
    }
}
