/*
 * Runs the AssetManagementDeviceRating statement from SQLScriptCollection1 through
 * ScriptHelpers.ExecuteScriptStatement with this script number. The awaited result becomes the
 * step's result, with no status check in between.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Runs the device rating statement for asset management. Its result is returned unchanged.
    /// </summary>
    internal class ScriptMethod10052 : IScriptMethod
    {
        public int ScriptNumber => 10052;

        public Version ApplicationVersion => new(2, 0, 13, 06);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
                var script = "AssetManagementDeviceRating";

                return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);
        }
    }
}
