/*
 * Runs the statement CreateNewReportParametersForReceipts_HideHeader_HideFooter from SQL script
 * collection 3 as script 10325. It returns the helper's Result unchanged, so success or error is
 * decided entirely by the helper.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Create new report parameters for receipts: HideHeader, HideFooter
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10325 : IScriptMethod
    {
        public int ScriptNumber => 10325;

        public Version ApplicationVersion => new Version(2, 0, 29, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "CreateNewReportParametersForReceipts_HideHeader_HideFooter");
        }
    }
}
