/*
 * Yields one statement that adds a Version int column to WoasiSettings, passed false with default
 * "0"; this column has no tie to the ApplicationVersion property, which reads 11.0.2302.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50730 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2302);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("WoasiSettings", "Version", "int", false, "0");
        }
    }
}
