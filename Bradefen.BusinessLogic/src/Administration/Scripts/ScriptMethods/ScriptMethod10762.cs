/*
 * Declares script step 10762 with the same version, kind and collection values as step 10761. It
 * overrides GetViews rather than GetScripts, so its only entry is a view name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10762 : BaseScriptMethod
    {
        public override int ScriptNumber => 10762;

        public override Version ApplicationVersion => new Version(2, 0, 1908, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetViews()
        {
            // The sequence holds exactly one view name and is produced lazily on enumeration.
            yield return "cvw_CustomerUnpaidInvoices";
        }
    }
}
