/*
 * Runs the single InventoryAddNewColumns statement from SQLScriptCollection1 under this script
 * number and hands back the helper's result, whatever its status.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10051 : IScriptMethod
    {
        public int ScriptNumber => 10051;

        public Version ApplicationVersion => new(2, 0, 13, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var script = "InventoryAddNewColumns";
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);
        }
    }
}
