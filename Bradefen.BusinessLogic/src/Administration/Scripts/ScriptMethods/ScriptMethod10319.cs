/*
 * Runs the single statement CreateReceiptTemplateTables from SQL script collection 3 through the
 * shared script helper. It hands back the helper's Result unchanged under script number 10319,
 * which is registered for application version 2.0.28.25.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the tables for the module "ReceiptTemplates"
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10319 : IScriptMethod
    {
        public int ScriptNumber => 10319;

        /// <summary>
        /// System.Version takes its parts in the order major, minor, build and revision, so this
        /// value is 2.0.28.25.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 28, 25);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The helper receives the collection, this script's number and the statement name, and
            // its Result is awaited and passed straight to the caller.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "CreateReceiptTemplateTables");
        }
    }
}
