/*
 * A schema and table name assigned to a report group through ReportGroupI3D, with an IsActive
 * flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportTableByGroup : BaseEntity
{
    [DataMember]
    public virtual int ReportGroupI3D { get; set; }

    [DataMember]
    public virtual string SchemaName { get; set; }

    [DataMember]
    public virtual string TableName { get; set; }

    [DataMember]
    public virtual bool IsActive { get; set; }
}
