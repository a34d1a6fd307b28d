using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10070 : IScriptMethod
    {
        public int ScriptNumber => 10070;
        public Version ApplicationVersion => new(2, 0, 14, 6);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;

            string[] statementNames = new string[] {
                   "AddPortalReportI3DColumnToReportDataTable",
                   "AddPortalReportVersionColumnToReportDataTable"
               };

            foreach (string statementName in statementNames)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);
                // Any status other than Success counts as failure here, not only an error.
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
