using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50327 : BaseScriptMethod
    {
        public override int ScriptNumber => 50327;

        public override System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetStoredProcedures()
        {
            // This single name is the whole stored-procedure list for the step.
            yield return "procCheckDuplicateConfigureValue";
        }
    }
}
