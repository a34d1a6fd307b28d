/*
 * Reports script step 10664 at version 2.0.1903.5, of kind TableManipulation, from
 * SQLScriptCollection3, and lists two views through GetViews instead of scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10664 : BaseScriptMethod
    {
        public override int ScriptNumber => 10664;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 5);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
        /// <summary>
        /// Yields SupplierOrderVersions before SupplierOrderItemVersions, so any consumer that
        /// walks the sequence meets the two view names in that order.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierOrderVersions";
            yield return "SupplierOrderItemVersions";
        }
    }
}
