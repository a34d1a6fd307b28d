/*
 * Migration 10700, at version 2.0.1903.22, supplies one script name for ChatMembers from
 * SQLScriptCollection4, following 10695, which yields AddNotesToChatMembers.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10700 : BaseScriptMethod
    {
        public override int ScriptNumber => 10700;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            // The single element; the iterator ends after it.
            yield return "ChangeNotesTypeChatMembers";
        }
    }
}
