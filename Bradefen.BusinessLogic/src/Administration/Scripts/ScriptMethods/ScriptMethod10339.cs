/*
 * Creates or alters the single view ContractListItems from SQL script collection 3, using the same
 * loop shape as the multi-view scripts. It returns the Error Result if there is one, and success
 * otherwise.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    [ScriptMethodClass]
    internal class ScriptMethod10339 : IScriptMethod
    {
        public int ScriptNumber => 10339;

        public Version ApplicationVersion => new Version(2, 0, 30, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // With one element the loop runs exactly once, but more view names can be added to the
            // array and run in order.
            foreach (var scriptStatement in new string[]
            {
                "ContractListItems"
            })
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.View,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, scriptStatement);

                if (result.Status == ResultStatus.Error)
                {
                    // An Error status ends the method at once with the helper's Result.
                    return result;
                }
            }

            // Reached only when ContractListItems returned a status other than Error.
            return Result.AsSuccess();
        }
    }
}
