/*
 * Passes one stored procedure name, procGetCheckStatusInformation, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with the StoredProcedure kind and the
 * SQLScriptCollectionMonitoring1 collection for script 50002. If the helper returns a result with
 * status Error, that result is returned as is. Any other status lets the method finish with a new
 * success result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50002 : IScriptMethod
    {
        public int ScriptNumber => 50002;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Procedures
            string[] updateProcedures = new string[] { "procGetCheckStatusInformation" };

            foreach (var statementName in updateProcedures)
            {
                // ScriptNumber goes with the name, so the helper receives the pair 50002 and the
                // procedure name.
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
