/*
 * Corrects the spelling of the Land value in Laenkenn from 'Lichtenstein' to 'Liechtenstein'.
 * Running it again changes nothing, because corrected rows no longer match the WHERE clause.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50738 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return "UPDATE Laenkenn SET Land = 'Liechtenstein' WHERE Land = 'Lichtenstein'";
        }
    }
}
