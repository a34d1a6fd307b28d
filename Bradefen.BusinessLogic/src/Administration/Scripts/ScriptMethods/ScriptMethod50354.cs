using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50354 : BaseScriptMethod
    {
        public override int ScriptNumber => 50354;

        public override System.Version ApplicationVersion => new System.Version(10, 28, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // Exactly one name is yielded each time the sequence is enumerated.
            yield return "ADTrustsDropName";
        }
    }
}
