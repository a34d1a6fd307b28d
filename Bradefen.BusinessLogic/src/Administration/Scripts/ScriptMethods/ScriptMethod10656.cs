/*
 * Defines script method 10656 as TableManipulation for version 2.0.1901.16, yielding the single
 * statement name AddDefaultVATI3DColumnToTravelExpenseCategories from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10656
    class ScriptMethod10656 : BaseScriptMethod
    {
        public override int ScriptNumber => 10656;

        /// <summary>
        /// Scripts 10654 to 10659 share 2.0.1901.16, so Version comparisons among them return zero
        /// and their ScriptNumber values tell them apart.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddDefaultVATI3DColumnToTravelExpenseCategories";
        }
    }

}
