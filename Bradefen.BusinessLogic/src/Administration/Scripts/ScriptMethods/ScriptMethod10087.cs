/*
 * Executes one statement, AddModelToAssetManagementDevices, from SQLScriptCollection1 on the given
 * session, with script number 10087 and version 2.0.15.1. The helper's Result is returned
 * unchanged, with no status check and no fallback here.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10087 : IScriptMethod
    {
        public int ScriptNumber => 10087;
        public Version ApplicationVersion => new(2, 0, 15, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "AddModelToAssetManagementDevices");
        }
    }
}
