/*
 * Runs the named statement AddHerstellerArtikIndexe from SQLScriptCollection2 under script number
 * 10212 and returns the helper's Result unchanged. The method itself never checks the status.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10212 : IScriptMethod
    {
        public int ScriptNumber => 10212;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "AddHerstellerArtikIndexe");
        }
    }
}
