using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50122 : IScriptMethod
    {
        public int ScriptNumber { get { return 50122; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 0, 21); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "MonitoringUpdate42");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // Names listed here run in array order, and only after MonitoringUpdate42 has not
            // reported Error.
            var commandTexts = new string[]
            {
                "AssetManagementServiceConnectorStatus"
            };

            foreach (string commandText in commandTexts)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(
                    session,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    commandText);

                // The first Error ends the loop and the method, and later names in the array are
                // skipped.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
