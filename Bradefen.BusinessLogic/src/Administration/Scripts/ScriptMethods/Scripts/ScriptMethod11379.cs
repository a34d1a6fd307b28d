/*
 * Yields a single statement from ScriptHelpers.AddColumnIfNotExists for a State INT column on
 * SharedDocuments, passing the arguments false and "0".
 */
using Bradefen.DAO;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11379 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);
        public override IEnumerable<String> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("SharedDocuments", "State", "INT", false, "0");
        }
    }
}
