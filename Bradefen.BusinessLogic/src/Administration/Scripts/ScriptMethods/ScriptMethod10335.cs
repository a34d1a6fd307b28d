/*
 * Creates or alters the views cvw_AccountSearch and then cvw_AccountSearchAcc from SQL script
 * collection 3. It returns the first Result with Error status, or success once both have passed.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add costumer cost center
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10335 : IScriptMethod
    {
        public int ScriptNumber => 10335;

        public Version ApplicationVersion => new Version(2, 0, 30, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The two names run in array order, so a failure on cvw_AccountSearch means
            // cvw_AccountSearchAcc is never attempted.
            foreach (var scriptStatement in new string[]
            {
                "cvw_AccountSearch", "cvw_AccountSearchAcc"
            })
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.View,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, scriptStatement);

                if (result.Status == ResultStatus.Error)
                {
                    // The helper's error Result is returned as is, and no further views are
                    // processed.
                    return result;
                }
            }

            // Reached only when both helper calls gave a status other than Error.
            return Result.AsSuccess();
        }
    }
}
