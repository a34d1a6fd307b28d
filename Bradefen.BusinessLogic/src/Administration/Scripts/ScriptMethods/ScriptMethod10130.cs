using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10130 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10130; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 2); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The helper's Result is returned without a status check, so the caller alone decides how
        /// to react to an error.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_ArticleSearchWarehouseQuantity");
        }
    }
}
