using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10122 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10122; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 1); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// No status check happens here, so an error from the helper goes straight back to whoever
        /// runs the script.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "RecreateWebSettingsGlobal");
        }
    }
}
