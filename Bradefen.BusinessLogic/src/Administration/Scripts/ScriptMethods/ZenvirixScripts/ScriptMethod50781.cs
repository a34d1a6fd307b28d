/*
 * Deletes the MonConditionalAssignments rows with ParentObjectI3D = 0 and ParentObjectType = 5.
 * Before that, it deletes the filter conditions whose groups belong to those assignments.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50781 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2401); }
        }
        public override IEnumerable<string> GetSqlQueries()
        {
            // The conditions delete must come first because it finds its rows through
            // MonConditionalAssignments, and the second delete removes exactly those matching
            // assignments.
            yield return @"BEGIN
            DELETE FROM MonConditionalAssignmentFilterConditions
				WHERE GroupI3D IN
				(
					SELECT I3D FROM MonConditionalAssignmentFilterGroups
					WHERE BundleAssignmentI3D IN
					(
						SELECT I3D FROM MonConditionalAssignments
						WHERE ParentObjectI3D = 0
						AND ParentObjectType = 5
					)
				)
				DELETE FROM MonConditionalAssignments
				WHERE ParentObjectI3D = 0
				AND ParentObjectType = 5
            END";
        }
    }
}
