/*
 * Defines script method 10631 as TableManipulation for version 2.0.1901.4; its GetScripts iterator
 * yields one statement name from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10631
    class ScriptMethod10631 : BaseScriptMethod
    {
        public override int ScriptNumber => 10631;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 4);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The iterator body runs only when the sequence is enumerated, and each new enumeration
        /// starts again from the first yield.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddIsTeamLeaderToPersonalGruppen";
        }
    }

}
