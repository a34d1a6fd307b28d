using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50344 : BaseScriptMethod
    {
        public override int ScriptNumber => 50344;

        public override System.Version ApplicationVersion => new System.Version(10, 28, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // The names are yielded in this fixed order, so every enumeration of GetScripts sees
            // all three in the same sequence.
            yield return "AddRBSyncBradefenPublisher";
            yield return "AddRBSyncBradefenApplication";
            yield return "AddRBSyncBradefenApplicationVersion";
        }
    }
}
