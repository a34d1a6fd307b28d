/*
 * Migration 10707, at version 2.0.1903.30, is the only class in this group that overrides both
 * GetScripts and GetViews, supplying one script name for KalkKopf and one view name from
 * SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10707 : BaseScriptMethod
    {
        public override int ScriptNumber => 10707;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 30);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The script list, with one element.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddProjectNumberToKalkKopf";
        }

        /// <summary>
        /// The view list, declared separately from the script list and also with one element.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierInvoices";
        }
    }
}
