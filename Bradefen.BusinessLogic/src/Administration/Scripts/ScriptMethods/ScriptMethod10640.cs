/*
 * Defines script method 10640 as TableManipulation for version 2.0.1811.23, yielding the single
 * statement name FixIsActiveMigrationError from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10640
    class ScriptMethod10640 : BaseScriptMethod
    {
        public override int ScriptNumber => 10640;

        /// <summary>
        /// 2.0.1811.23 is one revision above script 10638's 2.0.1811.22 but still below any
        /// 2.0.1901.x version, because build 1811 is compared before revision.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1811, 23);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixIsActiveMigrationError";
        }
    }

}
