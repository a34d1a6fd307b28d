/*
 * Passes the view name cvw_AssetManagementDevicesOverview, with the View kind,
 * SQLScriptCollection1 and script number 10067, to ScriptHelpers.CreateSpecialObjectAlterIfExists
 * under version 2.0.14.5. The helper's Result goes straight back to the caller and its status is
 * not checked here.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10067 : IScriptMethod
    {
        public int ScriptNumber => 10067;
        public Version ApplicationVersion => new(2, 0, 14, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // View - cvw_AssetManagementDevicesOverview
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_AssetManagementDevicesOverview");
        }
    }
}
