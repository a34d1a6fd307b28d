/*
 * Runs script step 10576 directly. ExecuteScript passes the name
 * procDeviceCheckStatusThroughPaging, the StoredProcedure kind, SQLScriptCollection3 and the step
 * number to ScriptHelpers.CreateSpecialObjectAlterIfExists, then reduces the outcome to either the
 * helper's error or a plain success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10576 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10576;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "procDeviceCheckStatusThroughPaging");

            // An Error result is returned unchanged. Any other status is replaced by a new
            // Result.AsSuccess(), so anything else the helper reported is not passed on.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
