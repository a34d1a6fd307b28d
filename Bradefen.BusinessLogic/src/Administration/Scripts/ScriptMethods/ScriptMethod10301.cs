/*
 * Runs script step 10301: the statement VertragKopfUpdate from SQLScriptCollection3 runs first
 * through ExecuteScriptStatement, then the views ContractLists and cvw_ContractHead are passed in
 * order to CreateSpecialObjectAlterIfExists.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10301 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10301;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var addSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "VertragKopfUpdate");

            // An Error here stops the step before any view is processed, so the views are only
            // handled after the statement has run without Error.
            if (addSPResult.Status == ResultStatus.Error) return addSPResult;

            string[] views = ["ContractLists", "cvw_ContractHead"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // The first view reporting Error is returned; success is reported only when all
                // three calls avoid Error.
                if (result.Status == ResultStatus.Error) return result;
            }

            return Result.AsSuccess();

        }

    }
}
