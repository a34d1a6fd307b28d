/*
 * Runs the single statement AddStatusToTableChecklistVirtualObjectModel from the first monitoring
 * script collection, tagged with script number 50029. It hands back the helper's result when its
 * status is Error, and otherwise a new success result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50029 : IScriptMethod
    {
        public int ScriptNumber => 50029;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The loop over this one-entry array runs exactly once. Names added later would run in
            // order and stop at the first error.
            string[] scriptNames = { "AddStatusToTableChecklistVirtualObjectModel" };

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
