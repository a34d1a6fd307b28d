/*
 * Defines script method 10633 as TableManipulation for version 2.0.1901.4, yielding the single
 * statement name AddColumnsToReceiptPdfDocuments from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10633
    class ScriptMethod10633 : BaseScriptMethod
    {
        public override int ScriptNumber => 10633;

        /// <summary>
        /// Scripts 10631 and 10634 share version 2.0.1901.4, so CompareTo between these versions
        /// returns zero; their ScriptNumber values still differ.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 4);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnsToReceiptPdfDocuments";
        }
    }

}
