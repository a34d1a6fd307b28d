/*
 * Defines one database upgrade step that runs one named script from the monitoring script
 * collection and turns the helper's outcome into a plain result. The number, version and kind come
 * from fixed getters, so every instance reports the same values.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 50128, for version 10.0.0.21. It runs only the update 45 SNMP script, and any
    /// error from it is returned unchanged.
    /// </summary>
    internal class ScriptMethod50128 : IScriptMethod
    {
        /// <summary>
        /// This number is also passed to the helper call below, along with the script name.
        /// </summary>
        public int ScriptNumber { get { return 50128; } }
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
                "MonitoringUpdate45SnmpScripts");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // Any status other than Error ends here with a new success, so the helper's int value
            // is dropped.
            return Result.AsSuccess();
        }
    }
}
