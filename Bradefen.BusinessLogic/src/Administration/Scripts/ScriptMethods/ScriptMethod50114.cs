/*
 * Runs the MonitoringUpdate39 statement and then re-applies a view, a table-valued function, a
 * scalar function and a stored procedure, all taken from SQLScriptCollectionMonitoring1 under this
 * script's number. Plain statements go through ExecuteScriptStatement, while the database objects
 * go through CreateSpecialObjectAlterIfExists with a ScriptSpecialObjects kind that matches each
 * one. Steps run in the written order, and the first result with Error status is returned at once,
 * skipping everything after it.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Runs the MonitoringUpdate39 and alters the monitoring views, functions and stored procedures
    /// </summary>
    internal class ScriptMethod50114 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50114;

        /// <summary>
        /// Gets the required application version
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Gets the method kind
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Executes the Script
        /// </summary>
        /// <param name="session">Database session</param>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> updateMonitoringResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate39");
            if (updateMonitoringResult.Status == ResultStatus.Error) return updateMonitoringResult;

            // A one-entry list; any view name added here is processed in order before the
            // functions.
            string[] ViewNames = { "cvw_DeviceHelpdeskOverviews" };

            foreach (var ViewName in ViewNames)
            {
                Result<int> AlterResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, SQLScriptCollectionMonitoring1, ScriptNumber, ViewName);
                if (AlterResult.Status == ResultStatus.Error) return AlterResult;
            }

            // The kind passed must match the object the named entry defines: TableFunction here,
            // ScalarFunction in the next call, and View and StoredProcedure in the loops.
            Result<int> CreateTableFunctionResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction, SQLScriptCollectionMonitoring1, ScriptNumber, "cfn_GetCustomerMonitoringReport");
            if (CreateTableFunctionResult.Status == ResultStatus.Error) return CreateTableFunctionResult;

            Result<int> CreateScalarFunctionResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, SQLScriptCollectionMonitoring1, ScriptNumber, "cfn_GetSnmpCountByCustomer");
            if (CreateScalarFunctionResult.Status == ResultStatus.Error) return CreateScalarFunctionResult;


            // Processed last, so it runs only after the view and both functions avoided Error.
            string[] StoredProceduresNames = { "procValidateMonitoringHelpdesk" };

            foreach (var Name in StoredProceduresNames)
            {
                Result<int> AlterResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SQLScriptCollectionMonitoring1, ScriptNumber, Name);
                if (AlterResult.Status == ResultStatus.Error) return AlterResult;
            }
            // Success is returned only when every step above avoided Error status.
            return Result.AsSuccess();
        }
    }
}
