/*
 * Runs the Monitoring2 statement "AddSendToTechnicianFieldsToReportServiceCustomerConfigurations"
 * for script 50274 through the same list-and-loop pattern as the multi-step scripts, though the
 * list holds a single entry.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50274 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50274; }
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

            string[] columnNameList = new[] { "AddSendToTechnicianFieldsToReportServiceCustomerConfigurations"
                                            };

            foreach (var columnName in columnNameList)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, columnName);
                // The first Error ends the loop and is returned as is; with only one entry, this
                // behaves like the single-call scripts.
                if (result.Status is ResultStatus.Error)
                {
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
