using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10125 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10125; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 3); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The view step runs first, and its Error result is returned at once.
            Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_CustomerUnpaidInvoices");
            if (result.Status == ResultStatus.Error) {
                return result;
            }

            // This point is reached only when the view step did not report Error, and the
            // statement's own Result becomes the method's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateApplicationUserStatistics");
        }
    }
}
