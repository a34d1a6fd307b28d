using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50348 : BaseScriptMethod
    {
        public override int ScriptNumber => 50348;

        public override System.Version ApplicationVersion => new System.Version(10, 28, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // The iterator yields only this name on each enumeration.
            yield return "CreateZenvirixAgentPersonalizationSettingsTable";
        }
    }
}
