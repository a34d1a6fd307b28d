/*
 * Declares script 10983 for version 2.0.2012.0 as a TableManipulation step in
 * SQLScriptCollection4. Its GetScripts override names exactly one statement.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10983 : BaseScriptMethod
    {
        public override int ScriptNumber => 10983;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The iterator is lazy and produces the single name only when enumerated.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddSearchTagColumnToAccountAddressContact";
        }
    }
}
