/*
 * Declares script step 10570, a TableManipulation entry in SQLScriptCollection3 with one script
 * name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10570 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10570;

        /// <summary>
        /// Steps 10570 to 10573 share version 2.0.1809.16, so ScriptNumber is the value that
        /// separates them.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1809, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateSupplierReceiptDocumentsToSupplierBookings";
        }
    }
}
