/*
 * Script 50280 executes "CreateDalrotiaConfigurationPop3Ports" from the Monitoring2 collection; it
 * has the same shape and version as scripts 50279 and 50281, differing only in the statement key.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50280 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50280; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 20, 1, 1808); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateDalrotiaConfigurationPop3Ports");
            // Error is the only status treated as failure; the helper's result is returned so its
            // details survive.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
