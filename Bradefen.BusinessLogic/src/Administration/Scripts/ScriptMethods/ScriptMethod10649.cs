/*
 * Defines script method 10649 as TableManipulation for version 2.0.1901.15, yielding the single
 * statement name AddKindColumnToTravelExpenseCategoriesTable from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10649
    class ScriptMethod10649 : BaseScriptMethod
    {
        public override int ScriptNumber => 10649;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Script 10652 yields DropColumnKindAtTravelExpenseCategoriesTable under the same
            // version, so the set holds a name that adds this column and a name that drops it.
            yield return "AddKindColumnToTravelExpenseCategoriesTable";
        }
    }

}
