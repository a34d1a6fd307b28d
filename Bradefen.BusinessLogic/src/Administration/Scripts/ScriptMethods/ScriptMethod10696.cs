/*
 * Migration 10696 shares version 2.0.1903.16 and the TableManipulation kind with 10694 and 10695,
 * and supplies two script names from SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10696 : BaseScriptMethod
    {
        public override int ScriptNumber => 10696;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// An iterator method, so the names are produced lazily and in source order, with the
        /// AddMessageKind name before the AddDocumentI3D name on every enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddMessageKindToChatmessages";
            yield return "AddDocumentI3DToChatmessages";
        }
    }
}
