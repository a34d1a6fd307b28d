/*
 * A table entry in a report category. Name and DBName are kept as separate strings, and GroupI3D
 * ties the entry to a group.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportCategoryTable : BaseEntity
{
    [DataMember]
    public virtual int GroupI3D { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string DBName { get; set; }

    [DataMember]
    public virtual string Description { get; set; }
}
