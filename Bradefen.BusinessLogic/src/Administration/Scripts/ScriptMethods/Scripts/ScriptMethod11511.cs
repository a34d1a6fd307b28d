/*
 * Yields three SQL statements for application version 2.0.2307.0, each built by
 * ScriptHelpers.AddRightToGroupsFromParentRightIfExists from a pair of right ids. The last two
 * calls share the second id, 20400093.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    using System;
    using System.Collections.Generic;

    internal class ScriptMethod11511 : BaseScriptMethod
    {
        public override Version ApplicationVersion
            => new(2, 0, 2307, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightToGroupsFromParentRightIfExists(20800124, 20400092);

            yield return ScriptHelpers.AddRightToGroupsFromParentRightIfExists(20800119, 20400093);

            yield return ScriptHelpers.AddRightToGroupsFromParentRightIfExists(20800125, 20400093);
        }
    }
}
