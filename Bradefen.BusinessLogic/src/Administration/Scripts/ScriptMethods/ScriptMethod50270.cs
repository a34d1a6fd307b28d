/*
 * Applies the Monitoring2 statement "AddIntervalToReportCustomerConfigurations" as script 50270;
 * the await completes before the status is examined, so the check always sees the finished
 * statement's result.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50270 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50270; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddIntervalToReportCustomerConfigurations");
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }


            // Reached for any non-Error status; the helper's result object is dropped and a new
            // success result is returned instead.
            return Result.AsSuccess();
        }
    }
}
