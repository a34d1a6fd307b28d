/*
 * Script 50275 runs the "CreateDeploymentRulesTable" statement from the Monitoring2 collection,
 * using a one-item loop that stops and returns on the first Error.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50275 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50275; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 1809, 28); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            string[] columnNameList = new[] { "CreateDeploymentRulesTable"
                                            };

            foreach (var columnName in columnNameList)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, columnName);
                if (result.Status is ResultStatus.Error)
                {
                    return result;
                }
            }


            // Only reached when every entry in the list finished without an Error status; any
            // other status the helper reports is not passed on, and the caller receives a new
            // success result.
            return Result.AsSuccess();
        }
    }
}
