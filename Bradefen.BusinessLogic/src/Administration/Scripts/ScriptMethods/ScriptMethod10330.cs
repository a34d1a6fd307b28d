/*
 * Runs CreateCommentColumnOnHelpdeskTimeRecording from SQL script collection 3 as script 10330 and
 * hands back the helper's Result. The version is set to 2.0.29.9.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add comment column
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10330 : IScriptMethod
    {
        public int ScriptNumber => 10330;

        /// <summary>
        /// Version(2, 0, 29, 9) gives major 2, minor 0, build 29 and revision 9, the same as script
        /// 10331.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 29, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "CreateCommentColumnOnHelpdeskTimeRecording");
        }
    }
}
