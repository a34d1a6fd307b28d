/*
 * Yields three statements from ScriptHelpers.AddRightIfNotExists, each passing a numeric id, the
 * shared second id 20800026, a German name and description, and two true flags. The ids 20800114
 * to 20800116 are consecutive; ScriptMethod50725 and ScriptMethod50740 follow the same pattern
 * with 20800133 and 20800117.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50723 : BaseScriptMethod
    {
        public override int ScriptNumber => 50723;

        public override System.Version ApplicationVersion => new System.Version(11, 0, 2203, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(20800114, 20800026, "Kundenstatistik", "Beinhaltet das Recht um die Kundenstatistik zu öffnen.", true, true);
            yield return ScriptHelpers.AddRightIfNotExists(20800115, 20800026, "Wartungsmodus Verwaltung", "Beinhaltet das Recht um die Wartungsmodus Verwaltung zu öffnen.", true, true);
            yield return ScriptHelpers.AddRightIfNotExists(20800116, 20800026, "System Care Center", "Beinhaltet das Recht um das System Care Center zu öffnen.", true, true);
        }
    }
}
