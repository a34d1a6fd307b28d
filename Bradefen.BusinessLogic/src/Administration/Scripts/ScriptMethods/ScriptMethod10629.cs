/*
 * Defines script method 10629 as TableManipulation for version 2.0.1901.1; its GetScripts iterator
 * yields a single statement name from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10629
    class ScriptMethod10629 : BaseScriptMethod
    {
        public override int ScriptNumber => 10629;

        /// <summary>
        /// The property is expression-bodied, so each read builds a new Version. Compare these by
        /// value with Equals, == or CompareTo, not by reference.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "ReceiptCommentsChange1";
        }
    }

}
