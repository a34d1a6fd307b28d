/*
 * Registers one right through ScriptHelpers.AddRightIfNotExists. The script is tagged SystemData
 * rather than TableManipulation like the other scripts shown.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11135 : BaseScriptMethod
    {
        public override int ScriptNumber => 11135;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The two numbers, the German caption and description, and the two trailing booleans
            // go to the helper as given. The caption and description are the texts describing the
            // right.
            yield return ScriptHelpers.AddRightIfNotExists(20800082, 20400125, "Kann WE-Kalkulation nach Abschluss bearbeiten", "Dieses Recht ermöglicht dem Benutzer eine WE-Kalkulation zu bearbeiten, nachdem diese abgeschlossen wurde.", true, false);
        }
    }
}
