using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10124 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10124; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 3); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Returns whatever Result the helper produces, so success or failure is decided entirely
        /// by the helper.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateTaskManagementActionExecutedAtTable");
        }
    }
}
