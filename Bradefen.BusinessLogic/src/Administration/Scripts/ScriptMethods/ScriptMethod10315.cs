using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10315 for version 2.0.28.18. It recreates the bookkeeping receipts view again,
    /// after step 10302, from this step's stored definition.
    /// </summary>
    internal class ScriptMethod10315 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,18);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10315;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            
            // The helper's result is returned unchanged.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cvw_BookKeepingReceipts");
        }
    }
}
