using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50337 : BaseScriptMethod
    {
        public override int ScriptNumber => 50337;

        public override System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // A single yield, so the step consists of one statement.
            yield return "AddIdToDocumentationPageVariables";
        }
    }
}
