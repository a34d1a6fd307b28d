/*
 * A relation between two tables, held only as PKTableI3D and FKTableI3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportTableRelation : BaseEntity
{
    [DataMember]
    public virtual int PKTableI3D { get; set; }

    [DataMember]
    public virtual int FKTableI3D { get; set; }
}
