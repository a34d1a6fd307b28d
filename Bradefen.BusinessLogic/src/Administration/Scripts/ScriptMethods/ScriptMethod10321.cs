/*
 * Creates or alters the views ContractLists and then cvw_ContractHead from SQL script collection
 * 3, one at a time. The first Result with Error status ends the run, and success is returned only
 * when both pass.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    [ScriptMethodClass]
    internal class ScriptMethod10321 : IScriptMethod
    {
        public int ScriptNumber => 10321;

        public Version ApplicationVersion => new Version(2, 0, 29, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Array order sets the run order: if ContractLists fails, cvw_ContractHead is skipped.
            foreach (var scriptStatement in new string[] { "ContractLists", "cvw_ContractHead" })
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.View,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, scriptStatement);

                if (result.Status == ResultStatus.Error)
                {
                    // The error Result goes back unchanged, so no later view in the array is
                    // touched.
                    return result;
                }
            }

            // Only reached once every name in the array has run without an Error status.
            return Result.AsSuccess();
        }
    }
}
