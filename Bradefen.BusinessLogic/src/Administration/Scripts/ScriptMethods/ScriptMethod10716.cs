/*
 * Migration 10716 shares version 2.0.1903.39 with 10715 and supplies AddLastViewedToChatMembers.
 * 10721 later yields RemoveLastViewedFromChatMembers.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10716 : BaseScriptMethod
    {
        public override int ScriptNumber => 10716;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 39);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            // The single element; enumeration ends after it.
            yield return "AddLastViewedToChatMembers";
        }
    }
}
