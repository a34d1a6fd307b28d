/*
 * Defines script method 10627 as TableManipulation for application version 2.0.1901.1; its
 * GetScripts iterator supplies two statement names from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10627
    class ScriptMethod10627 : BaseScriptMethod
    {
        public override int ScriptNumber => 10627;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The names come out lazily and in this order, so any caller that enumerates gets
            // ReceiptCommentsChange before ReceiptPdfDocumentsChange.
            yield return "ReceiptCommentsChange";
            yield return "ReceiptPdfDocumentsChange";
        }
    }

}
