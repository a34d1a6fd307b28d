using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Update stored procedure, fix for correct display of SNMP-Check settings.
    /// </summary>
    internal class ScriptMethod50153 : IScriptMethod
    {
        public int ScriptNumber => 50153;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            string[] specialObjects = new string[]
            {
                "procGetMonitoringServiceSettingsByFilter"
            };

            // Kept as a loop over an array so further procedures can be appended and handled in
            // listed order. An Error status returns the helper's result immediately.
            foreach (var specialObject in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialObject);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Any non-Error status ends in a fresh success result, discarding the helper's int
            // value.
            return Result.AsSuccess();
        }
    }
}
