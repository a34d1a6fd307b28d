/*
 * Runs up to two named statements from SQLScriptCollection2 under 10272.
 * ChangeAccountsCreatedAndChangedFieldsFromAppUserToEmployee runs when the step's own version is
 * 2.0.27.x, and UpdateAccountsCreatedAndChangedFields runs after it and supplies the returned
 * result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10272 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10272; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 8); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            if (ApplicationVersion.Major == 2 && ApplicationVersion.Minor == 0 && ApplicationVersion.Build == 27)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "ChangeAccountsCreatedAndChangedFieldsFromAppUserToEmployee");
                // A failed first statement stops the step before the update runs.
                if (result.Status == ResultStatus.Error)
                    return result;
            }

            // Reached either after the first statement succeeded or when the version check does
            // not match.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "UpdateAccountsCreatedAndChangedFields");
            return result;
        }
    }
}
