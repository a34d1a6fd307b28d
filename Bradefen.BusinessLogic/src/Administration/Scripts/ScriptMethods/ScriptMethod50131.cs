using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 50131, for version 10.0.0.21. It runs only numbered update 48 and returns its
    /// error result, or a new success.
    /// </summary>
    internal class ScriptMethod50131 : IScriptMethod
    {
        public int ScriptNumber { get { return 50131; } }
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
            // The helper result is typed Result<int>, but only its status is read.
            Result<int> result;
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "MonitoringUpdate48");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // A non-error status, even one carrying a value, becomes a fresh success, so the int
            // from the script is not passed on.
            return Result.AsSuccess();
        }
    }
}
