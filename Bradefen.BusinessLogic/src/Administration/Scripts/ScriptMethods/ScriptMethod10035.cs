/*
 * Implements IScriptMethod as script 10035 for application version 2.0.10.7. ExecuteScript passes
 * the view name cvw_CreditVoucherPos, the first SQL script collection and this script's number to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists. It then returns either the helper's error or a
 * new success.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Script method that create special objects
    /// </summary>
    class ScriptMethod10035 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10035; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 10, 7); }
        }

        public ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.TableManipulation;
            }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_CreditVoucherPos")
                .ConfigureAwait(false);
            // Only an Error status is passed back. Any other status from the helper is replaced by
            // Result.AsSuccess(), so whatever that result carried is dropped.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
