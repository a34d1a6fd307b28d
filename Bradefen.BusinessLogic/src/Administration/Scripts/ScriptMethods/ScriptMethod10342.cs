using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add new columns to Bookkeeping CustomSettings
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10342 : IScriptMethod
    {
        public int ScriptNumber => 10342;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Any Error status comes back from the helper and is not examined in this method.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "AddLeadingDksToCustomInterfaceReceiptSettings");
        }
    }
}
