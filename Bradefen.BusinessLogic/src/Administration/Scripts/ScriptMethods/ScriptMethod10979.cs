/*
 * Declares script 10979 for version 2.0.2012.0 as a TableManipulation step in
 * SQLScriptCollection4. It names one statement through its GetScripts override.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10979 : BaseScriptMethod
    {
        public override int ScriptNumber => 10979;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// One lazy yield; the string is handed on as written.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddAccountAddressContactToWebLinks";
        }
    }
}
