/*
 * Runs the Monitoring2 statement "CreateDalrotiaConfigurationImapPorts" as script 50279, declared
 * for version 10.20.1.1808 and kind TableManipulation.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50279 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50279; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateDalrotiaConfigurationImapPorts");
            // A failed statement returns the helper's result directly; any other outcome is
            // replaced by Result.AsSuccess, so non-error details from the helper do not reach the
            // caller.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
