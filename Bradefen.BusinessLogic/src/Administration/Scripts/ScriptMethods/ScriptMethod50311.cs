/*
 * Passes procGetSystemCrawlerConfiguration to CreateSpecialObjectAlterIfExists as a stored
 * procedure from SQLScriptCollectionMonitoring2, under script number 50311 and version 10.24.5.0.
 * It returns the helper's first error or a plain success.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50311 : IScriptMethod
    {
        public int ScriptNumber => 50311;
        public Version ApplicationVersion => new Version(10, 24, 5, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The list holds the same procedure name as script 50310, but the helper call below
            // receives this class's own number, 50311.
            var statements = new[]
            {
                "procGetSystemCrawlerConfiguration"
            };

            foreach (var statementName in statements)
            {
                // The object kind, ScriptSpecialObjects.StoredProcedure, is passed along with the
                // collection, script number and procedure name.
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // The failing helper result is returned as the same object.
                    return result;
                }
            }

            // A successful helper result is replaced by a new Result.AsSuccess().
            return Result.AsSuccess();
        }
    }
}
