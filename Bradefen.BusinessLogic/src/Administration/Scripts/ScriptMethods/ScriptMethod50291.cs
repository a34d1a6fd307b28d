/*
 * Script 50291 passes the stored procedure name "procDeviceCheckStatusThroughPaging" from the
 * Monitoring2 collection to CreateSpecialObjectAlterIfExists, the same name, kind and collection
 * used by script 50278.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50291 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50291; }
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

            string[] spList = new[] { "procDeviceCheckStatusThroughPaging"
                                    };

            foreach (var spName in spList)
            {
                // Only ScriptNumber differs from the call in script 50278, so the helper is given
                // 50291 here for the same procedure name; an Error ends the loop and is returned.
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
