/*
 * Persistent entity for a named conditional assignment that belongs to a parent object of a given
 * type. It can be limited to a customer or a customer site and holds its filter groups as a list.
 */
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;

public class MonConditionalAssignment : BaseEntity
{
    /// <summary>
    /// Groups starts as an empty list, so filter groups can be added to a new instance without a
    /// null check.
    /// </summary>
    public MonConditionalAssignment()
    {
        Groups = new List<MonConditionalAssignmentFilterGroup>();
    }

    public virtual int ParentObjectI3D { get; set; }
    public virtual MonConditionalAssignmentParentType ParentObjectType { get; set; }
    public virtual int? CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string Name { get; set; }
    public virtual DateTime CreatedDate { get; set; }
    public virtual bool IsDisabled { get; set; }
    public virtual IList<MonConditionalAssignmentFilterGroup> Groups { get; set; }
}
