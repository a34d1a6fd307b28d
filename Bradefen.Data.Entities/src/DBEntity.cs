/*
 * Extends BaseEntity with a nullable State and Created and Changed members. None of them is marked
 * DataMember, so the data contract serializer writes only the inherited I3D.
 */
using System;

namespace Bradefen.Data.Entities
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class DBEntity : BaseEntity
    {
        public virtual int? State { get; set; }
        public virtual EmployeeArea.EmployeeCompact CreatedBy { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual EmployeeArea.EmployeeCompact ChangedBy { get; set; }
        public virtual DateTime? ChangedDate { get; set; }
        public virtual string ChangedVersion { get; set; }
    }
}
