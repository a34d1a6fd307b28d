/*
 * Runs the statement CreateColumnDateFormat from SQL script collection 3 as script 10328 for
 * version 2.0.29.4. The helper's Result is returned unchanged.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Create column "BradefenUserProfile"."DateFormat"
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10328 : IScriptMethod
    {
        public int ScriptNumber => 10328;

        public Version ApplicationVersion => new Version(2, 0, 29, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement name is the only thing that tells the helper which definition in the
            // collection to run.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "CreateColumnDateFormat");
        }
    }
}
