using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10118 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10118; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The helper's Result is passed back unchanged, so the caller sees any error status
        /// exactly as the helper produced it.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "UpdateTaskManagementTableStructure");
        }
    }
}
