using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10313 for version 2.0.28.15. It runs the named statement that adds a purchase
    /// price column for contract positions.
    /// </summary>
    internal class ScriptMethod10313 : IScriptMethod
    {
        public int ScriptNumber => 10313;
        public System.Version ApplicationVersion => new(2,0,28,15);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned directly as the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreatePurchasePriceColumnOnSpecialArticleToContractHeadPositions");
        }

    }
}
