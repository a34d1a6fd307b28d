/*
 * Describes step 10944: one view name from GetViews and constant metadata for version 2.0.2009.0
 * in SQLScriptCollection4, with the TableManipulation kind.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10944 : BaseScriptMethod
    {
        public override int ScriptNumber => 10944;

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// Only the view list is overridden. The iterator yields this one name and stops, so the
        /// sequence is never empty.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_ProfitAndLossAccounts";
        }
    }
}
