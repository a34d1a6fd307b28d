using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50125 : IScriptMethod
    {
        public int ScriptNumber { get { return 50125; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 0, 21); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;


            // A one-entry array looped over like the multi-entry lists; any name added here would
            // be handled as a stored procedure in array order.
            var specialObjectsStoreProductures = new string[]
{
"procCheckDuplicateConfigureValue"
};
            foreach (string specialObject in specialObjectsStoreProductures)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.StoredProcedure,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                // The first Error result is returned unchanged and ends the loop early.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
