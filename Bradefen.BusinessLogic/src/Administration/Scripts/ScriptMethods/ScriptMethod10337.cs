/*
 * Runs one named statement from the third script collection as upgrade step 10337 and reports the
 * helper's outcome.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    [ScriptMethodClass]
    internal class ScriptMethod10337 : IScriptMethod
    {
        /// <summary>
        /// This number is sent to the helper with the statement name, giving the run this step's
        /// number.
        /// </summary>
        public int ScriptNumber => 10337;

        public Version ApplicationVersion => new Version(2, 0, 30, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Runs "UpdateForeignKeyFK_AccountActivities_TodoI3D" from the third collection and
        /// returns the helper's result directly to the caller.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "UpdateForeignKeyFK_AccountActivities_TodoI3D");
        }
    }
}
