/*
 * Runs one named SQL statement from the third script collection as a single upgrade step,
 * identified by its number and tagged with a version and a kind for whoever runs the steps.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// AddSortOrderToModuleCustomPropertiesWithoutMonitoring
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10332 : IScriptMethod
    {
        /// <summary>
        /// This number is passed to the helper along with the statement name, so the statement runs
        /// under this step's number.
        /// </summary>
        public int ScriptNumber => 10332;

        public Version ApplicationVersion => new Version(2, 0, 29, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Runs "AddSortOrderToModuleCustomPropertiesWithoutMonitoring" from the third collection.
        /// The step's outcome is exactly the outcome the helper reports.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "AddSortOrderToModuleCustomPropertiesWithoutMonitoring");
        }
    }
}
