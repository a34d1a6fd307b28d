/*
 * Declares script step 10565, a TableManipulation entry in SQLScriptCollection3 with one script
 * name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10565 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10565;

        /// <summary>
        /// Steps 10564 to 10567 all carry version 2.0.1809.14, so the Version alone does not order
        /// them; among the shown properties, ScriptNumber is the one that differs.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1809, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateSupplierReceiptDocuments";
        }
    }
}
