/*
 * Runs script step 10566 directly instead of listing names. ExecuteScript runs two statements from
 * SQLScriptCollection3 on the same DAOSession, runs the second only when the first did not end in
 * Error, and returns the result of the last statement that ran.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10566 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10566;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            // The enum value is passed here directly rather than through the ScriptCollection
            // property. Changing that property alone would therefore not change where these two
            // statements come from.
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "CreateContactReferenceColumns");

            // Only Error stops the run here. Any other status from the first statement lets the
            // second one run, and the first result is then dropped because only the second is
            // returned.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "UpdateContactReferences");
        }
    }
}
