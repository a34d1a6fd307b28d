/*
 * Runs a single named statement from the third script collection as upgrade step 10345. The step
 * holds no state and does no work besides that one call.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// UpdateWebAccountMissingInformation
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10345 : IScriptMethod
    {
        public int ScriptNumber => 10345;

        public Version ApplicationVersion => new Version(2, 0, 30, 9);

        /// <summary>
        /// TableManipulation, unlike steps 10336, 10347 and 10348, which are marked as Script.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Runs "UpdateWebAccountMissingInformation" from the third collection and returns the
        /// helper's result unchanged to the caller.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "UpdateWebAccountMissingInformation");
        }
    }
}
