/*
 * Migration 10701, at version 2.0.1903.23, supplies one name through GetViews. Unlike the view
 * names in 10699, this name has no cvw_ prefix.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10701 : BaseScriptMethod
    {
        public override int ScriptNumber => 10701;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 23);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Only views are overridden here; GetScripts is left to BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierDeliveryLists";
        }
    }
}
