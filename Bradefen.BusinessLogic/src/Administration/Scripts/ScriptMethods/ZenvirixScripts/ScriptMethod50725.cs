/*
 * Yields one AddRightIfNotExists statement for id 20800133 under the shared second id 20800026,
 * named "Activity Feed"; like ScriptMethod50723, it overrides ScriptNumber explicitly, and it
 * carries version 11.0.2209.0.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50725 : BaseScriptMethod
    {
        public override int ScriptNumber => 50725;

        public override System.Version ApplicationVersion => new System.Version(11, 0, 2209, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(20800133, 20800026, "Activity Feed", "Beinhaltet das Recht um den Activity Feed zu öffnen.", true, true);
        }
    }
}
