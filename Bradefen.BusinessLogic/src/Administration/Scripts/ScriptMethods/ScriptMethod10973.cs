/*
 * Declares script 10973 for version 2.0.2012.0, a TableManipulation step in SQLScriptCollection4.
 * Its GetScripts override names exactly one statement.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10973 : BaseScriptMethod
    {
        public override int ScriptNumber => 10973;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The name is yielded as written, so it must stay identical to the statement's name for
        /// this script.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "TableWarePosChangeColumnLengthFromFreitext";
        }
    }
}
