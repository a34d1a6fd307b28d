using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10307 for version 2.0.28.9. It runs one named statement from the third script
    /// collection.
    /// </summary>
    internal class ScriptMethod10307 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10307;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned directly, so any failure propagates to the
            // caller.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreateOfferStatisticRightIfNotExist");
        }
    }
}
