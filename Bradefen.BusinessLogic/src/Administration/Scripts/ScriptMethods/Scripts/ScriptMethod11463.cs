/*
 * Resets DefaultMappingRuleType to 0 on every TicketPattern row where it is 1 or 2; rows with any
 * other value keep it.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11463 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new (2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return "UPDATE TicketPattern SET DefaultMappingRuleType = 0 WHERE I3D IN (SELECT I3D FROM TicketPattern WHERE DefaultMappingRuleType IN (1,2))";
        }

    }
}
