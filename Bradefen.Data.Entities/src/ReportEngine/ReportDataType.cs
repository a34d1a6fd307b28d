/*
 * A data type entry that holds only a Name beyond its base members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportDataType : BaseEntity
{
    [DataMember]
    public virtual string Name { get; set; }
}
