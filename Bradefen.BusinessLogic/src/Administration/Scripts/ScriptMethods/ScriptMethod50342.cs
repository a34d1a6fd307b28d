/*
 * Script 50342 is a table-manipulation step in SQLScriptCollectionMonitoring2 whose
 * ApplicationVersion is 2.0.1907.2. It supplies one script name and leaves execution to
 * BaseScriptMethod.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50342 : BaseScriptMethod
    {
        public override int ScriptNumber => 50342;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1907, 2);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // The step's script list is this single name.
            yield return "AddRMMUserShortSymbol";
        }
    }
}
