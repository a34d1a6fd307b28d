/*
 * Passes the stored procedure named procGetSystemCrawlerConfiguration to
 * CreateSpecialObjectAlterIfExists with ScriptSpecialObjects.StoredProcedure, from
 * SQLScriptCollectionMonitoring2, as script 50310 for version 10.24.5.0. It returns the first
 * error, or a plain success when the call reports none.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50310 : IScriptMethod
    {
        public int ScriptNumber => 50310;
        public Version ApplicationVersion => new Version(10, 24, 5, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-name list, so the helper is called once with this procedure name.
            var statements = new[]
            {
                "procGetSystemCrawlerConfiguration"
            };

            foreach (var statementName in statements)
            {
                // Unlike ExecuteScriptStatement, this helper is also given the kind of object,
                // here ScriptSpecialObjects.StoredProcedure, along with the collection,
                // ScriptNumber and name.
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // The helper's error is returned unchanged, which ends the method before any
                    // further names.
                    return result;
                }
            }

            // Only a non-error call leads here, and the caller gets a new success result.
            return Result.AsSuccess();
        }
    }
}
