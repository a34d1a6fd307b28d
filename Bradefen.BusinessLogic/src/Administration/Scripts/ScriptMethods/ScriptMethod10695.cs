/*
 * Declares migration 10695 for application version 2.0.1903.16 only by overriding BaseScriptMethod
 * members, with no ExecuteScript of its own as 10694 has, and names SQLScriptCollection4 as its
 * source.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10695 : BaseScriptMethod
    {
        public override int ScriptNumber => 10695;

        /// <summary>
        /// Builds a new Version on every read; Version compares by value, so each instance still
        /// equals 2.0.1903.16.
        /// </summary>
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddNotesToChatMembers";
        }
    }
}
