using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Applies the asset management devices overview view again under this script number, which
    /// selects its own SQL text.
    /// </summary>
    internal class ScriptMethod10071 : IScriptMethod
    {
        public int ScriptNumber => 10071;
        public Version ApplicationVersion => new(2, 0, 14, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // View - cvw_AssetManagementDevicesOverview
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_AssetManagementDevicesOverview");
        }
    }
}
