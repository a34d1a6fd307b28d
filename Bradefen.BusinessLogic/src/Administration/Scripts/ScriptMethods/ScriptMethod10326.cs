/*
 * Runs AddColumnOldReferenceI3DToAccountActivitiesTable from SQL script collection 3 under script
 * number 10326, version 2.0.29.3. It passes the helper's Result back untouched.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add column OldReferenceI3D to AccountActivities table
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10326 : IScriptMethod
    {
        public int ScriptNumber => 10326;

        public Version ApplicationVersion => new Version(2, 0, 29, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Only one statement runs, so there is no loop or early exit as in the multi-statement
            // scripts.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "AddColumnOldReferenceI3DToAccountActivitiesTable");
        }
    }
}
