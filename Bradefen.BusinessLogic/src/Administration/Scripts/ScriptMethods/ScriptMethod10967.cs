/*
 * Declares script 10967 for version 2.0.2011.0 as a TableManipulation step in
 * SQLScriptCollection4. It names one statement through its GetScripts override.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10967 : BaseScriptMethod
    {
        public override int ScriptNumber => 10967;
        public override Version ApplicationVersion => new Version(2, 0, 2011, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// A single lazy yield, so the sequence has exactly one element.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreatePerformanceTestResultTable";
        }
    }
}
