/*
 * Runs the statement FixBirthdayInAccountAddressContactsMigrationBug from SQL script collection 3
 * under script number 10331. The awaited helper Result is returned without change, so any Error
 * status reaches the caller directly.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// FixBirthdayInAccountAddressContactsMigrationBug
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10331 : IScriptMethod
    {
        public int ScriptNumber => 10331;

        public Version ApplicationVersion => new Version(2, 0, 29, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement name passed here matches the text of the summary above word for word.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "FixBirthdayInAccountAddressContactsMigrationBug");
        }
    }
}
