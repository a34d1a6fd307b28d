/*
 * Adds two access rights through the shared rights helper, one for each billing module named in
 * their German descriptions. Each right has its own number, and both pass 10300 as the second
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11162 : BaseScriptMethod
    {
        public override int ScriptNumber => 11162;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetSqlQueries()
        {
            // The texts say that only holders of the right may use the named module. The two
            // trailing flags are passed as true and false for both rights.
            yield return ScriptHelpers.AddRightIfNotExists(20800084, 10300, "Ticketabrechnung", "Nur mit diesem Recht darf man das Modul \"Vereinfachte Ticketabrechnung\" verwenden.", true, false);
            yield return ScriptHelpers.AddRightIfNotExists(20800085, 10300, "Pauschalabrechnung", "Nur mit diesem Recht darf man das Modul \"Pauschalabrechnung\" verwenden.", true, false);
        }
    }
}
