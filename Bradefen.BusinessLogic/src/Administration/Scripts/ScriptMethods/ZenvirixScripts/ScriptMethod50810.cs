/*
 * Yields one statement that adds the int column CountEngineVmWare to RmmBackupCustomerStatistic,
 * with a false flag and a default of "0", tied to the four-part version 11.0.2304.0.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50810 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("RmmBackupCustomerStatistic", "CountEngineVmWare", "int", false, "0");
        }
    }
}
