using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// UpdateWebAccountInformation
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10343 : IScriptMethod
    {
        public int ScriptNumber => 10343;

        /// <summary>
        /// Version(2, 0, 30, 8) gives major 2, minor 0, build 30 and revision 8.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 30, 8);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "UpdateWebAccountInformation");
        }
    }
}
