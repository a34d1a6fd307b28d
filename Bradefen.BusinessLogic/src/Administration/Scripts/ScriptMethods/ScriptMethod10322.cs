/*
 * Runs the statement CreateIsFavoriteColumnOnAccountTypes from SQL script collection 3 under
 * script number 10322. It returns whatever Result the helper gives, without checking it here.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the column "IsFavorite" to "AccountTypes"
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10322 : IScriptMethod
    {
        public int ScriptNumber => 10322;

        /// <summary>
        /// The parts are major 2, minor 0, build 29 and revision 1, the same version as scripts
        /// 10320 and 10321.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 29, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // ScriptNumber is passed together with the statement name, so the helper knows which
            // script is running the statement.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "CreateIsFavoriteColumnOnAccountTypes");
        }
    }
}
