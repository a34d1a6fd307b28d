using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10133 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10133; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 3); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement runs before any view. If it reports Error, none of the four views is
            // attempted.
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "EnsureHlpdsk_requestsInternalNoteColumnIsNvarcharMax");
            if (result.Status == ResultStatus.Error) {
                return result;
            }

            // Views run in this order. If "cvw_Tickets" fails, "cvw_ArticleSearch" is already
            // processed and the last two are skipped.
            string[] objects = new string[] {
                "cvw_ArticleSearch",
                "cvw_Tickets",
                "cvw_BookKeepingReceipts",
                "cvw_CustomerUnpaidInvoices"
            };

            foreach (string obj in objects) {
                // The name result2 is needed because C# forbids redeclaring the outer result
                // inside the loop.
                Result result2 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                if (result2.Status == ResultStatus.Error) {
                    return result2;
                }
            }

            // Reached only when no step reported Error, and it returns a new success Result
            // instead of any helper Result.
            return Result.AsSuccess();
        }
    }
}
