/*
 * Creates or alters the table function cfn_GetRelatedItemsForObject once more, under script number
 * 10334. It uses the same object kind, collection and name that script 10327 passes, and returns
 * the helper's Result directly.
 */
using Bradefen.Interfaces.BL;
using System;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alters table function "cfn_GetRelatedItemsForObject"
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10334 : IScriptMethod
    {
        public int ScriptNumber => 10334;

        public Version ApplicationVersion => new Version(2, 0, 30, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Because the script number is passed along, the helper is told this run is 10334, not
            // 10327, even though the name is the same.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.TableFunction,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, "cfn_GetRelatedItemsForObject");
        }
    }
}
