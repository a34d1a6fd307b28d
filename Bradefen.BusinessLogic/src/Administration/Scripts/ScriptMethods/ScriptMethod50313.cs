/*
 * Passes two stored procedure names from SQLScriptCollectionMonitoring2 to
 * CreateSpecialObjectAlterIfExists, in order, as script 50313 for version 10.26.0.0.
 * procUpdateApplicationNotificationSettings is handled first and
 * procGetApplicationNotificationSettings second. The first error is returned at once, and a plain
 * success means both calls reported no error.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50313 : IScriptMethod
    {
        public int ScriptNumber => 50313;
        /// <summary>
        /// Each read builds a new Version with major 10, minor 26, build 0 and revision 0.
        /// </summary>
        public Version ApplicationVersion => new Version(10, 26, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Order matters: if the first procedure fails, the second is never passed to the
            // helper.
            var statements = new[]
            {
                "procUpdateApplicationNotificationSettings",
                "procGetApplicationNotificationSettings"
            };

            foreach (var statementName in statements)
            {
                // Both names are passed with ScriptSpecialObjects.StoredProcedure and the same
                // script number, 50313.
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // If the second call fails, the first call has already run and this method
                    // does not undo it.
                    return result;
                }
            }

            // Reached only after both helper calls return non-error results.
            return Result.AsSuccess();
        }
    }
}
