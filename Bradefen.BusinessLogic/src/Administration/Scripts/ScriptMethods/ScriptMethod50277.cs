/*
 * Script 50277 sends two stored procedure names through CreateSpecialObjectAlterIfExists in order,
 * first the by-device check result procedure and then the history-by-configuration one, stopping
 * at the first error.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50277 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50277; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 21, 0, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // The order of this array is the order in which the procedures are handed to the
            // helper.
            string[] spList = new[] { "procGetCheckResultDataByDevice",
                                      "procGetCheckResultHistoryDataByConfigurationID"
                                    };

            foreach (var spName in spList)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, spName);
                // If procGetCheckResultDataByDevice fails,
                // procGetCheckResultHistoryDataByConfigurationID is never attempted and the first
                // failure is what the caller sees.
                if (result.Status is ResultStatus.Error)
                {
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
