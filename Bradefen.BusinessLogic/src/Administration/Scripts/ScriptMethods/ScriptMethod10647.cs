/*
 * Defines script method 10647 as TableManipulation for version 2.0.1901.15, yielding the single
 * statement name CreateTravelExpenseCategoriesTable from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10647
    class ScriptMethod10647 : BaseScriptMethod
    {
        public override int ScriptNumber => 10647;

        /// <summary>
        /// Scripts 10647 to 10653 all carry 2.0.1901.15, so Version comparison ties across that run
        /// and ScriptNumber is the number that differs among them.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTravelExpenseCategoriesTable";
        }
    }

}
