/*
 * Runs one named statement from the first monitoring script collection through ScriptHelpers,
 * tagged with script number 50025. It returns the first error result unchanged, or success
 * otherwise.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50025 : IScriptMethod
    {
        public int ScriptNumber => 50025;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-entry array, so the loop runs once. Names added here would run in array order,
            // and an error on any of them stops the rest.
            string[] scriptNames = { "CreateReportGedöns" };

            foreach (var scriptName in scriptNames)
            {
                var fooResult = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
                if (fooResult.Status == ResultStatus.Error) return fooResult;
            }

            return Result.AsSuccess();
            
        }
    }
}
