/*
 * Creates or alters the table function cfn_GetRelatedItemsForObject from SQL script collection 3
 * and returns the helper's Result. Script 10334 later passes the same name and the same object
 * kind again.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    [ScriptMethodClass]
    internal class ScriptMethod10327 : IScriptMethod
    {
        public int ScriptNumber => 10327;

        public Version ApplicationVersion => new Version(2, 0, 29, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // TableFunction is the object kind here, where the view scripts pass View and script
            // 10323 passes StoredProcedure to the same helper.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.TableFunction,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, "cfn_GetRelatedItemsForObject");
        }
    }
}
