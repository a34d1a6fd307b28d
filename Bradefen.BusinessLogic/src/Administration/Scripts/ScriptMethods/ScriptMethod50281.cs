/*
 * Runs the "CreateDalrotiaConfigurationSmtpPorts" statement from the Monitoring2 collection under
 * script number 50281 and returns the error or a plain success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50281 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50281; }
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

            // ScriptNumber is read through the property, so the number passed to the helper always
            // matches the 50281 this class reports.
            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateDalrotiaConfigurationSmtpPorts");
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
