/*
 * Script 50269 runs the single Monitoring2 statement "AddReportServiceTables" and maps its outcome
 * to either the helper's error result or a plain success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50269 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50269; }
        }

        public Version ApplicationVersion
        {
            // Version 2.0.1809.28 is returned here, a different major number from the 10.x
            // versions returned by scripts such as 50266 and 50276.
            get { return new Version(2, 0, 1809, 28); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddReportServiceTables");
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
