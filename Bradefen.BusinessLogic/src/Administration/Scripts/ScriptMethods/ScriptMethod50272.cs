/*
 * Runs two Monitoring2 statements for script 50272 in array order, first the mail body change and
 * then the send time change, stopping at the first one that fails.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50272 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50272; }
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

            // Each entry is passed unchanged in the argument position where the single-call
            // scripts pass a literal statement name, so array order is execution order.
            string[] columnNameList = new[] { "ChangeColumnTypeOfMailBodyReportService",
                                              "ChangeColumnTypeOfReportSendTimeReportService"
                                            };

            foreach (var columnName in columnNameList)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, columnName);
                if (result.Status is ResultStatus.Error)
                {
                    // Returning here means the second entry never runs if the first fails, and
                    // this method does not undo what the first one did.
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
