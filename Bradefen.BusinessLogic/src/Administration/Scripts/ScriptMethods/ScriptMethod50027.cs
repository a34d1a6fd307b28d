/*
 * Runs the single statement AddSpecialKeyToAssetManagementComments from the first monitoring
 * script collection under script number 50027. It returns either the helper's error result or
 * success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50027 : IScriptMethod
    {
        public int ScriptNumber => 50027;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // With one name the loop runs once. Any further names would run in order, stopping at
            // the first result whose status is Error.
            string[] scriptNames = { "AddSpecialKeyToAssetManagementComments" };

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
