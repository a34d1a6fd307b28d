/*
 * Runs CreateTableDocumentationPageOldVersions from SQLScriptCollectionMonitoring2 through a
 * one-entry list, as table-manipulation script 50316 for version 10.26.0.0. It returns the first
 * helper error or a plain success.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50316 : IScriptMethod
    {
        public int ScriptNumber => 50316;
        public Version ApplicationVersion => new Version(10, 26, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One name means one awaited call. Any names added here would run top to bottom and
            // stop at the first error.
            var statements = new[]
            {
                "CreateTableDocumentationPageOldVersions"
            };

            foreach (var statementName in statements)
            {
                // ScriptNumber, 50316, is passed together with the statement name.
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    // The helper's error object is returned unchanged.
                    return result;
                }
            }

            // Success is reported as a new Result.AsSuccess(), not as the helper's own result.
            return Result.AsSuccess();
        }
    }
}
