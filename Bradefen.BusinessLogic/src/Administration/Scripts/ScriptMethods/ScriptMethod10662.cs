/*
 * Defines script method 10662 as TableManipulation for version 2.0.1903.5, yielding the single
 * statement name CreateMyDayEmployeeSelection from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10662
    class ScriptMethod10662 : BaseScriptMethod
    {
        public override int ScriptNumber => 10662;

        /// <summary>
        /// Build 1903 exceeds 1901, so 2.0.1903.5 ranks above every other version in these classes
        /// even though its revision, 5, is lower than 18.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1903, 5);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateMyDayEmployeeSelection";
        }
    }

}
