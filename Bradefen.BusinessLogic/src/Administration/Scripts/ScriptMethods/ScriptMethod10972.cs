/*
 * Declares script 10972, a TableManipulation step for version 2.0.2012.0 in SQLScriptCollection4.
 * Its GetScripts override yields one statement name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10972 : BaseScriptMethod
    {
        public override int ScriptNumber => 10972;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Returns a one-element lazy sequence; the string is the only data this step contributes.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddNewColumnsToPerformanceTestResult";
        }
    }
}
