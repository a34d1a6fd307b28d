/*
 * Runs the statement DisableSocialMediaTriggers from SQL script collection 3 as script 10333 for
 * version 2.0.30.3. The helper's Result is passed straight back.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// DisableSocialMediaTriggers
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10333 : IScriptMethod
    {
        public int ScriptNumber => 10333;

        /// <summary>
        /// The version parts are major 2, minor 0, build 30 and revision 3, the same as script
        /// 10334.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 30, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "DisableSocialMediaTriggers");
        }
    }
}
