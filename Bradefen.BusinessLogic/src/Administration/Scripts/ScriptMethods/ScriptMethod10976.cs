/*
 * Declares script 10976, a TableManipulation step for version 2.0.2012.0 in SQLScriptCollection4.
 * It contributes one view name through GetViews and no statements.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10976 : BaseScriptMethod
    {
        public override int ScriptNumber => 10976;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// GetScripts is not overridden, so the base class's statement list stays in effect.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_InvoiceLicenseOverview";
        }
    }
}
