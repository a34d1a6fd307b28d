using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10140 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10140; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 6); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The function is handled before the view. An Error here returns at once, so the view
            // is never attempted.
            Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cfn_FormatArticleCaption");

            if (result.Status == ResultStatus.Error) {
                return result;
            }

            // Reuses the same variable and overwrites the first Result, which has already been
            // checked. The kind changes to View for this name.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_BarcodesOverview");

            if (result.Status == ResultStatus.Error) {
                return result;
            }

            // Reached only when neither call reported Error, and it returns a fresh success Result
            // rather than either helper Result.
            return Result.AsSuccess();
        }
    }
}
