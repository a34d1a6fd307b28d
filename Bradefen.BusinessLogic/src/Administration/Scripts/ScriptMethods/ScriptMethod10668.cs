/*
 * Describes script step 10668 at version 2.0.1903.6, of kind TableManipulation, from
 * SQLScriptCollection3, and names three scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10668 : BaseScriptMethod
    {
        public override int ScriptNumber => 10668;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 6);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Yields CreateChatsTable, CreateChatMembersTable and CreateChatMessagesTable in that
        /// order; the sequence is built lazily and always holds these three names.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateChatsTable";
            yield return "CreateChatMembersTable";
            yield return "CreateChatMessagesTable";
        }
    }
}
