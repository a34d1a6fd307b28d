/*
 * Reports script step 10669 at version 2.0.1903.7, of kind TableManipulation, drawn from
 * SQLScriptCollection4 rather than SQLScriptCollection3, and names four scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10669 : BaseScriptMethod
    {
        public override int ScriptNumber => 10669;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 7);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields ChangeChatMembersAppUserI3DToEmployeeI3D first, then the CreatedAt, ChangedAt and
        /// IsDeleted scripts for ChatMessages, in that order.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "ChangeChatMembersAppUserI3DToEmployeeI3D";
            yield return "AddCreatedAtToChatMessages";
            yield return "AddChangedAtToChatMessages";
            yield return "AddIsDeletedToChatMessages";
        }
    }
}
