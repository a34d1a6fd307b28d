using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50341 : BaseScriptMethod
    {
        public override int ScriptNumber => 50341;

        public override System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // Yields one name each time GetScripts is enumerated.
            yield return "AddDisplayNameToDocumentationPageVariableColumnOldVersions";
        }
    }
}
