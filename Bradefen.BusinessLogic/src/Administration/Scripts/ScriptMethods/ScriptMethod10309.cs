using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10309 for version 2.0.28.11. It recreates the article search view from the
    /// third script collection.
    /// </summary>
    internal class ScriptMethod10309 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10309;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The helper's result is returned unchanged.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cvw_ArticleSearch");
        }
    }
}
