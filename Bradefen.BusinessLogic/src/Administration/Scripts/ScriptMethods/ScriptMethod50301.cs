/*
 * Runs five statements from SQLScriptCollectionMonitoring2 in a fixed order as table-manipulation
 * script 50301. Each statement name is sent to ExecuteScriptStatement with this script's number.
 * The run stops at the first error and returns it, and a plain success is returned only when all
 * five report no error.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50301 : IScriptMethod
    {
        public int ScriptNumber => 50301;
        /// <summary>
        /// The literal 01 is just the integer 1, so this is version 2.0.1907.1 (major 2, minor 0,
        /// build 1907, revision 1).
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 1907, 01);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Array order is execution order: CreatePermanentTokenTable runs first and
            // CreateRmmGroup runs last, so reordering these entries changes what each later
            // statement finds already in place.
            var statements = new[]
            {
                "CreatePermanentTokenTable",
                "AddRmmSystemUserPersonal",
                "AddRmmSystemUserSichbenu",
                "CreateApplicationSettingForRmmAgentSichbenuI3D",
                "CreateRmmGroup"
            };

            // If the third statement fails, the first two have already run and this method does
            // not undo them, while the last two never run.
            foreach (var statementName in statements)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, statementName);
                if (result.IsError())
                {
                    return result;
                }
            }

            // Reached only after all five calls have returned non-error results.
            return Result.AsSuccess();
        }
    }
}
