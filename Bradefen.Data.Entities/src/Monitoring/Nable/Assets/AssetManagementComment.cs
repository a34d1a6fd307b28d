/*
 * Holds a comment attached to some object of a customer. The object is referenced by a key plus a
 * kind number instead of a typed link, so one class serves comments on different kinds of objects.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementComment
        : BaseEntity
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// ObjectI3D only identifies the object together with ObjectKind, since the same key can
        /// occur under different kinds.
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public int ObjectKind { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        /// <summary>
        /// Nullable, so a comment that was never edited has no change date; CreatedDate is always
        /// set.
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }

        /// <summary>
        /// Unlike the other properties it carries no DataMember attribute.
        /// </summary>
        public string ObjectSpecialKey { get; set; }
    }
}
