/*
 * Migration 10702, at version 2.0.1903.24, supplies one script name for HelpdeskTimer from
 * SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10702 : BaseScriptMethod
    {
        public override int ScriptNumber => 10702;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 24);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            // The single element yielded; no other script name is listed for this migration.
            yield return "AddParentI3DToHelpdeskTimer";
        }
    }
}
