/*
 * Runs MonitoringUpdate11 and then MonitoringUpdate12 for script 50014 through
 * ScriptHelpers.ExecuteScriptStatement, both from the SQLScriptCollectionMonitoring1 collection.
 * The second statement runs only when the first did not return Error. The first Error result is
 * what the method returns.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50014 : IScriptMethod
    {
        public int ScriptNumber => 50014;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate11");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Reached only after MonitoringUpdate11 finished without an Error status. If this
            // statement fails, the method does not undo that earlier one.
            var secondUpdateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate12");

            if (secondUpdateResult.Status == ResultStatus.Error)
            {
                return secondUpdateResult;
            }

            return Result.AsSuccess();
        }
    }
}
