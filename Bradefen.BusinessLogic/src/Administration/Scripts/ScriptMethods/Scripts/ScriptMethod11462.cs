/*
 * Adds an INT column TicketI3D to TaskManagementActionExecutedAt through the helper, passing the
 * table, the column, the type and a flag set to true.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11462 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("TaskManagementActionExecutedAt", "TicketI3D", "INT", true);
        }
    }
}
