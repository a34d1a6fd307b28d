/*
 * Creates or alters two views, Orders and then OrderVersions, each read by name from SQL script
 * collection 3. It stops at the first one whose Result has Error status, and reports success only
 * when neither failed.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    [ScriptMethodClass]
    internal class ScriptMethod10320 : IScriptMethod
    {
        public int ScriptNumber => 10320;

        public Version ApplicationVersion => new Version(2, 0, 29, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The order of the array is the order of execution, so if Orders fails, OrderVersions
            // is never attempted.
            foreach (var scriptStatement in new string[] { "Orders", "OrderVersions" })
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.View,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, scriptStatement);

                if (result.Status == ResultStatus.Error)
                {
                    // The failing Result is returned as the helper produced it, so the caller sees
                    // the helper's own error.
                    return result;
                }
            }

            // Reached only after both views returned a status other than Error.
            return Result.AsSuccess();
        }
    }
}
