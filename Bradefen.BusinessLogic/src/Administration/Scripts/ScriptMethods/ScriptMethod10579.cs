/*
 * Declares script step 10579, a SystemData entry in SQLScriptCollection3 whose GetScripts returns
 * two script names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10579 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10579;

        /// <summary>
        /// Version 2.0.1807.34 ranks below the 2.0.1809 versions around it, because System.Version
        /// compares the build values 1807 and 1809 before it looks at the revision.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1807, 34);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixDeliveryListItemI3DOnHelpdeskTimer";
            yield return "FixInvoiceItemI3DOnHelpdeskTimer";
        }
    }
}
