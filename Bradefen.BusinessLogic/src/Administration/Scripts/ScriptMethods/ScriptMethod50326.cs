using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50326 : BaseScriptMethod
    {
        public override int ScriptNumber => 50326;

        public override System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetStoredProcedures()
        {
            // Yields one name. Adding a further yield return would add a stored procedure to this
            // step.
            yield return "procDeviceCheckStatusThroughPaging";
        }
    }
}
