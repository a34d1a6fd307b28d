using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10066 : IScriptMethod
    {
        public int ScriptNumber => 10066;
        public Version ApplicationVersion => new(2, 0, 14, 3);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;
            string[] statementNames = new string[] {
                   "AddIsSSHEnabledColumnToSNMPDetailsTable",
                   "AddIsTelnetEnabledColumnToSNMPDetailsTable",
                   "AddIsHttpsSupportedColumnToSNMPDetailsTable"
               };

            foreach (string statementName in statementNames)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);
                // If the second statement fails, the third is never attempted and the caller gets
                // the second statement's Result.
                if (result.Status != ResultStatus.Success)
                    return result;
            }
            return Result.AsSuccess();
        }
    }
}
