/*
 * Adds one access right, number 20800086, captioned as a sales and purchase statistic, through the
 * same rights helper that ScriptMethod11162 uses.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11165 : BaseScriptMethod
    {
        public override int ScriptNumber => 11165;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetSqlQueries()
        {
            // Unlike the billing rights, the second argument here is 20800004 rather than 10300, a
            // number in the same 208000xx range as the new right. The description speaks of an
            // evaluation of sales and purchases based on articles.
            yield return ScriptHelpers.AddRightIfNotExists(20800086, 20800004, "Verkauf/Einkauf Statistik", "Auswertung über den Verkauf/Einkauf auf Basis der Artikel.", true, false);
        }
    }
}
