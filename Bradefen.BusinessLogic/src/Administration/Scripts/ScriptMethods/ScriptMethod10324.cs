/*
 * Runs AddIconAsPngColumnToReceiptTemplateFoldersTable from SQL script collection 3 as script
 * 10324 for version 2.0.29.2. The helper's Result becomes this method's Result with nothing added.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add column 'IconAsPng' for table 'ReceiptTemplateFolders'
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10324 : IScriptMethod
    {
        public int ScriptNumber => 10324;

        public Version ApplicationVersion => new Version(2, 0, 29, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A status of Error from the helper is not inspected here; it reaches the caller as
            // is.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "AddIconAsPngColumnToReceiptTemplateFoldersTable");
        }
    }
}
