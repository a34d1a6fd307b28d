/*
 * Script 50278 passes "procDeviceCheckStatusThroughPaging" from the Monitoring2 collection, as a
 * StoredProcedure object, to CreateSpecialObjectAlterIfExists and returns the error or a success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50278 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50278; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 21, 0, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // The same procedure name appears again in script 50291 with the same object kind and
            // collection; the two calls differ only in the script number handed to the helper.
            string[] spList = new[] { "procDeviceCheckStatusThroughPaging"
                                    };

            foreach (var spName in spList)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, spName);
                if (result.Status is ResultStatus.Error)
                {
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
