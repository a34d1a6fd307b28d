/*
 * Declares script 10978, a TableManipulation step for version 2.0.2012.0 in SQLScriptCollection4.
 * Its GetScripts override yields one statement name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10978 : BaseScriptMethod
    {
        public override int ScriptNumber => 10978;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Returns a lazy sequence with the single name CreateTableWebLinkActions.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTableWebLinkActions";
        }
    }
}
