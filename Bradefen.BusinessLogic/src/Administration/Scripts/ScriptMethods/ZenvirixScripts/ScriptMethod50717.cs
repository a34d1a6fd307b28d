/*
 * Yields one statement that adds WebContentControlActive as a BIT column to GDataActiveDevices,
 * passing false and the default "0", the same argument pattern ScriptMethod50714 uses.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50717 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2209, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("GDataActiveDevices", "WebContentControlActive", "BIT", false, "0");
        }
    }
}
