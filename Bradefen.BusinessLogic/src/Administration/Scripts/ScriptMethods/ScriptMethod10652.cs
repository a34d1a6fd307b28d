/*
 * Defines script method 10652 as TableManipulation for version 2.0.1901.15. Its GetScripts yields
 * DropConstraintToTravelExpenseCategoriesTable, then DropColumnKindAtTravelExpenseCategoriesTable,
 * from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10652
    class ScriptMethod10652 : BaseScriptMethod
    {
        public override int ScriptNumber => 10652;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The constraint name is yielded first, so a consumer that runs names in order handles
            // it before the column name.
            yield return "DropConstraintToTravelExpenseCategoriesTable";
            yield return "DropColumnKindAtTravelExpenseCategoriesTable";
        }
    }

}
