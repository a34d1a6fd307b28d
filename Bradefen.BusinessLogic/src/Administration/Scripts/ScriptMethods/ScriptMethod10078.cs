/*
 * Runs the one statement named AdjustHelpdeskReportGroupParameters from SQLScriptCollection1 under
 * script number 10078, returning its result when it is not a success and a fresh success result
 * otherwise.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10078 : IScriptMethod
    {
        public int ScriptNumber => 10078;
        public Version ApplicationVersion => new(2, 0, 14, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;
            string[] statementNames = new string[] {
                "AdjustHelpdeskReportGroupParameters"
            };

            // A single-entry list. Any non-success status is returned before the success result is
            // built.
            foreach (string statementName in statementNames)
            {
                // The statement is looked up by both this script number and its name in
                // SQLScriptCollection1.
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, statementName);
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
