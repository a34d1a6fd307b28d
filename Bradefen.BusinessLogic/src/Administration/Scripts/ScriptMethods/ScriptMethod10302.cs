/*
 * Runs script step 10302 by sending a one-element list, cvw_BookKeepingReceipts, through the same
 * loop shape other steps use, calling CreateSpecialObjectAlterIfExists with SQLScriptCollection3
 * and script number 10302.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10302 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10302;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] views = ["cvw_BookKeepingReceipts"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // With a single name the loop makes one call; an Error result is returned, and any
                // other status ends in Result.AsSuccess below.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();
        }

    }
}
