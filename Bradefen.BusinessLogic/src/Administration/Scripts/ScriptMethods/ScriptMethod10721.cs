/*
 * Migration 10721, at version 2.0.1903.49, supplies two ChatMembers script names, which undo what
 * 10716 added and introduce a history table.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10721 : BaseScriptMethod
    {
        public override int ScriptNumber => 10721;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 49);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// RemoveLastViewedFromChatMembers is yielded before NewTableChatMemberLastViewedHistory on
        /// every enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "RemoveLastViewedFromChatMembers";
            yield return "NewTableChatMemberLastViewedHistory";
        }
    }
}
