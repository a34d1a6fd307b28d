/*
 * Defines script method 10654 as TableManipulation for version 2.0.1901.16. It overrides only
 * GetViews, which yields the single view name SupplierOrders.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10654
    class ScriptMethod10654 : BaseScriptMethod
    {
        public override int ScriptNumber => 10654;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Like OfferItemVersions in script 10635, this view name has no cvw_ prefix and is
            // returned exactly as written.
            yield return "SupplierOrders";
        }
    }

}
