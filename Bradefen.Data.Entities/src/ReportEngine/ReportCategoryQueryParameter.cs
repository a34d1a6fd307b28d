/*
 * A named query parameter bound to a column through ColumnI3D, with a string default value that
 * may be null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportCategoryQueryParameter : BaseEntity
{
    [DataMember]
    public virtual int ColumnI3D { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string DefaultValue { get; set; }
}
