/*
 * Runs two statements from SQL script collection 3 in order:
 * CreateBookKeepingExportCustomInterfaceColumnsTable, then
 * CreateCustomBookKeepingExportSettingsTable. It stops at the first Result with Error status.
 * Unlike most scripts here, its MethodKind is Script rather than TableManipulation.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add new Tables for Booking Export Settings
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10336: IScriptMethod
    {
        public int ScriptNumber => 10336;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Array order is run order, so if the first statement fails, the second is skipped.
            foreach (var scriptStatement in new string[]
            {
            "CreateBookKeepingExportCustomInterfaceColumnsTable"
            ,"CreateCustomBookKeepingExportSettingsTable"
            })
            {
                // This calls ExecuteScriptStatement, not the create-or-alter helper, because these
                // names are plain statements and not view or function definitions.
                var result = await ScriptHelpers.ExecuteScriptStatement(session,
                                                 SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                 ScriptNumber,
                                                 scriptStatement);

                if (result.Status == ResultStatus.Error)
                {
                    // The error Result is returned unchanged to the caller.
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
