/*
 * Runs the named statement CreateTableChecklistRecurrence from SQLScriptCollection2 under script
 * number 10197. It forwards the helper's Result unchanged, and no further step in this method
 * depends on it.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10197 : IScriptMethod
    {
        public int ScriptNumber => 10197;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "CreateTableChecklistRecurrence");
        }
    }
}
