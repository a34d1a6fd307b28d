/*
 * Runs RenameAndAddColumnAtBookKeepingExportCustomInterfaceSettingsTable from SQL script
 * collection 3 as script 10338 for version 2.0.31.1. The helper's Result is returned with no
 * further handling.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Rename and add column at Booking Export custom interface settings table
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10338 : IScriptMethod
    {
        public int ScriptNumber => 10338;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        /// <summary>
        /// MethodKind is TableManipulation here, while scripts 10336 and 10347 of the same version
        /// use Script.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "RenameAndAddColumnAtBookKeepingExportCustomInterfaceSettingsTable");
        }
    }
}
