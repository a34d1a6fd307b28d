/*
 * Yields one AddRightIfNotExists statement for id 20800117 under the same second id 20800026 as
 * the other right scripts, named "RMM Backup Management", with both trailing flags true.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50740 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(20800117, 20800026, "RMM Backup Management", "Beinhaltet das Recht um das RMM Backup Management zu benutzen", true, true);
        }
    }
}
