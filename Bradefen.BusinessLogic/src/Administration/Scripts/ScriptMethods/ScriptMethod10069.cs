using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10069 : IScriptMethod
    {
        public int ScriptNumber => 10069;
        public Version ApplicationVersion => new(2, 0, 14, 6);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;

            string[] statementNames = new string[] {
                   "AddIsSystemCrawlerInstallingColumnToAssetManagementDevicesTable",
                   "AddUninstallStringColumnToAssetManagementApplicationTable"
               };

            foreach (string statementName in statementNames)
            {
                // The variable is overwritten on each pass, so the only helper Result ever
                // returned is a failing one.
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
