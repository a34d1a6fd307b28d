/*
 * Describes a tree of filter groups, where each group combines its own conditions and nested
 * groups under one LogicalOperationType. GetFilterConditionsRecursive flattens the tree into its
 * conditions, and GetHash turns the whole tree into a signature string. Both walk Groups
 * recursively, so the groups must form a tree, not a cycle.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Bradefen.Interfaces.RMMMonitoring.Bundle;

namespace Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;

public class MonConditionalAssignmentFilterCondition : BaseEntity
{
    [DataMember]
    public virtual CheckBundleFilterTarget FilterTarget { get; set; }

    [DataMember]
    public virtual CheckBundleFilterType FilterType { get; set; }

    [DataMember]
    public virtual string FilterValue { get; set; }

    [DataMember]
    public virtual int? CustomCategoryColumnI3D { get; set; }

    [DataMember]
    public virtual bool IsInverted { get; set; }
}

public class MonConditionalAssignmentFilterGroup : BaseEntity
{
    /// <summary>
    /// Starts both lists empty so that either walker can enumerate a new group without null checks.
    /// </summary>
    public MonConditionalAssignmentFilterGroup()
    {
		this.Groups = new List<MonConditionalAssignmentFilterGroup>();
		this.Conditions = new List<MonConditionalAssignmentFilterCondition>();
    }

    /// <summary>
    /// Works lazily and depth-first: a group's own conditions come first, then each child group's
    /// conditions in list order. Nothing runs until the result is enumerated.
    /// </summary>
    public IEnumerable<MonConditionalAssignmentFilterCondition> GetFilterConditionsRecursive()
    {
        foreach (var filterCondition in this.Conditions)
            yield return filterCondition;

        foreach (var filterGroup in this.Groups.SelectMany(x => x.GetFilterConditionsRecursive()))
            yield return filterGroup;
    }

    public virtual LogicalOperationType LogicalOperationType { get; set; }

    public virtual IList<MonConditionalAssignmentFilterGroup> Groups { get; set; }

    public virtual IList<MonConditionalAssignmentFilterCondition> Conditions { get; set; }

    /// <summary>
    /// Builds a signature string rather than a numeric hash. A group with one sub-group and two
    /// conditions begins with "1;2;", the operator name and "--". Then comes one
    /// "target;type;value;inverted;;" chunk per condition, and then each sub-group's signature
    /// wrapped in "++". CustomCategoryColumnI3D is not part of the string.
    /// </summary>
    public string GetHash()
    {
        var stringBuilder = new StringBuilder();
        stringBuilder.Append(this.Groups.Count.ToString());
        stringBuilder.Append(";");
        stringBuilder.Append(this.Conditions.Count.ToString());
        stringBuilder.Append(";");
        stringBuilder.Append(this.LogicalOperationType.ToString());
        stringBuilder.Append("--");

        foreach (var condition in this.Conditions)
            stringBuilder.Append($"{condition.FilterTarget.ToString()};{condition.FilterType.ToString()};{condition.FilterValue};{condition.IsInverted.ToString()};;");

        foreach(var group in this.Groups)
        {
            stringBuilder.Append("++");
            stringBuilder.Append(group.GetHash());
            stringBuilder.Append("++");
        }

        return stringBuilder.ToString();
    }
}
