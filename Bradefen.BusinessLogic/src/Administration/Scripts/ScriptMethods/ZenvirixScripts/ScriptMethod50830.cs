/*
 * Removes the conditional assignment trees of every customer whose Kunden.Status is 0, using five
 * DELETE statements sent as one batch string.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50830 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    public override IEnumerable<string> GetSqlQueries()
    {
        // The order runs from leaves to root: conditions under child groups, then conditions under
        // top-level groups, then child groups, then top-level groups, and finally the assignments.
        // Deleting a parent earlier would break the join path that finds its children, and those
        // children would be left behind. Only one level of child groups is reached, because
        // groupsChield joins only to groups that hang directly off an assignment.
        yield return @"
DELETE condition from MonConditionalAssignments assignments
INNER JOIN MonConditionalAssignmentFilterGroups groups on groups.BundleAssignmentI3D = assignments.I3D
INNER JOIN MonConditionalAssignmentFilterGroups groupsChield on groupsChield.ParentGroupI3D = groups.I3D
INNER JOIN MonConditionalAssignmentFilterConditions condition on condition.GroupI3D = groupsChield.I3D
INNER JOIN Kunden kunde on kunde.I3D = assignments.CustomerI3D
WHERE kunde.Status = 0

DELETE condition from MonConditionalAssignments assignments
INNER JOIN MonConditionalAssignmentFilterGroups groups on groups.BundleAssignmentI3D = assignments.I3D
INNER JOIN MonConditionalAssignmentFilterConditions condition on condition.GroupI3D = groups.I3D
INNER JOIN Kunden kunde on kunde.I3D = assignments.CustomerI3D
WHERE kunde.Status = 0



DELETE groupsChield from MonConditionalAssignments assignments
INNER JOIN MonConditionalAssignmentFilterGroups groups on groups.BundleAssignmentI3D = assignments.I3D
INNER JOIN MonConditionalAssignmentFilterGroups groupsChield on groupsChield.ParentGroupI3D = groups.I3D
INNER JOIN Kunden kunde on kunde.I3D = assignments.CustomerI3D
WHERE kunde.Status = 0


DELETE groups from MonConditionalAssignments assignments
INNER JOIN MonConditionalAssignmentFilterGroups groups on groups.BundleAssignmentI3D = assignments.I3D
INNER JOIN Kunden kunde on kunde.I3D = assignments.CustomerI3D
WHERE kunde.Status = 0

DELETE assignments from MonConditionalAssignments assignments
INNER JOIN Kunden kunde on kunde.I3D = assignments.CustomerI3D
WHERE kunde.Status = 0";
    }
}
