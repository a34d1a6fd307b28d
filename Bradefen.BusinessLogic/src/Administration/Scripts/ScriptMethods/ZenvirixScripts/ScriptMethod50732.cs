/*
 * Yields one statement that adds UniqueId, an nvarchar(128) column, to MonScripts, passed true
 * with no default; the version 11.0.2303 has three parts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50732 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new Version(11, 0, 2303);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("MonScripts", "UniqueId", "nvarchar(128)", true);
        }
    }
}
