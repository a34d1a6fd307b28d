using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10120 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10120; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The helper receives ScriptNumber alongside the statement name, and its Result is
        /// returned without inspection.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "UpdateTerminPlannung");
        }
    }
}
