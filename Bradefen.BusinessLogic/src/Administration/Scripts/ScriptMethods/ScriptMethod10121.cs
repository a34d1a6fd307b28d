using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10121 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10121; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The View kind tells the helper which object category the name belongs to, and the
            // helper's Result, error or not, is returned as is.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_AssetManagementDevicesOverview");
        }
    }
}
