/*
 * Yields one statement that adds int CustomCategoryColumnI3D, with a true flag, to
 * MonConditionalAssignmentFilterConditions. ScriptMethod50821 builds a view that exposes a
 * CustomCategoryColumnI3D for each device.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50820 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2406);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("MonConditionalAssignmentFilterConditions", "CustomCategoryColumnI3D", "int", true);
        }
    }
}
