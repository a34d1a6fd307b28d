/*
 * Defines script method 10642 as TableManipulation for version 2.0.1901.12. It overrides only
 * GetViews, which yields the single view name cvw_ContractHead.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10642
    class ScriptMethod10642 : BaseScriptMethod
    {
        public override int ScriptNumber => 10642;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 12);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetScripts is not overridden here, so callers get the inherited BaseScriptMethod version
        /// of it.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_ContractHead";
        }
    }

}
