/*
 * Defines script method 10650 as TableManipulation for version 2.0.1901.15, yielding the single
 * statement name AddParentCategoryI3DColumnToTravelExpenseCategoriesTable from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10650
    class ScriptMethod10650 : BaseScriptMethod
    {
        public override int ScriptNumber => 10650;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The name is a string constant. Nothing is built or checked in this method, so a
            // caller receives exactly this literal.
            yield return "AddParentCategoryI3DColumnToTravelExpenseCategoriesTable";
        }
    }

}
