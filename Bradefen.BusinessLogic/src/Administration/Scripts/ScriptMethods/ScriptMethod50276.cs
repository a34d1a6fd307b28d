/*
 * Script 50276 hands the stored procedure name "procGetSystemCrawlerConfiguration" from the
 * Monitoring2 collection to CreateSpecialObjectAlterIfExists, tagged for version 10.21.0.0.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50276 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50276; }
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

            string[] spList = new[] { "procGetSystemCrawlerConfiguration"
                                    };

            foreach (var spName in spList)
            {
                // Unlike the statement scripts, this call passes
                // ScriptSpecialObjects.StoredProcedure, so the helper receives the object kind
                // along with the name and script number.
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, spName);
                if (result.Status is ResultStatus.Error)
                {
                    // An Error on any procedure ends the loop early and is returned unchanged.
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
