/*
 * Creates or alters the view "cvw_ArticleSearchWarehouseQuantity" through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with the View kind and SQLScriptCollection3 under
 * script number 10376.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10376 : IScriptMethod
    {
        public int ScriptNumber => 10376;

        public Version ApplicationVersion => new Version(2, 0, 32, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                   ScriptNumber, "cvw_ArticleSearchWarehouseQuantity");
        }
    }
}
