/*
 * A named report category with a description, both exposed as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportCategory : BaseEntity
{
    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual string Description { get; set; }
}
