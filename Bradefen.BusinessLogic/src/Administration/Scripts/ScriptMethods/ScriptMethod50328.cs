/*
 * Script 50328 is a table-manipulation step in SQLScriptCollectionMonitoring2 for version
 * 10.26.0.0. It gives BaseScriptMethod one script name and defines no execution logic of its own.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50328 : BaseScriptMethod
    {
        public override int ScriptNumber => 50328;

        public override System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2;

        public override IEnumerable<string> GetScripts()
        {
            // The sequence holds exactly this one script name on every enumeration.
            yield return "CreateTableDocumentationPageVariables";
        }
    }
}
