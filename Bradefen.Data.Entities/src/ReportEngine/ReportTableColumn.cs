/*
 * A column of a group table with Name, Alias, description and DataTypeI3D. Its PrimaryColumn flag
 * is nullable, so null is distinct from false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportTableColumn : BaseEntity
{
    [DataMember]
    public virtual int DataTypeI3D { get; set; }

    [DataMember]
    public virtual int GroupTableI3D { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string Alias { get; set; }

    [DataMember]
    public virtual string Description { get; set; }

    [DataMember]
    public virtual bool? PrimaryColumn { get; set; }
}
