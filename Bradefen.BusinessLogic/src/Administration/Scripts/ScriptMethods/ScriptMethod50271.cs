/*
 * Script 50271 executes the "AddCustomerConfigurationI3DToReportMailingInfo" statement from the
 * Monitoring2 collection and passes back either the helper's error or a fresh success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50271 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50271; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddCustomerConfigurationI3DToReportMailingInfo");
            // Error is the only status that aborts; returning the helper's own result keeps
            // whatever message it carries for the caller.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }


            return Result.AsSuccess();
        }
    }
}
