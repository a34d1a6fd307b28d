using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50123 : IScriptMethod
    {
        public int ScriptNumber { get { return 50123; } }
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


            // These names are always passed with ScriptSpecialObjects.StoredProcedure. The order
            // matters only in that an Error part-way leaves the later names unattempted.
            var specialObjects = new string[]
{
"procInsertNotificationResponsibleIssues",
"procUpdateAssetManagementCheckStatusReport",
"procCheckDuplicateConfigureValue"
};
            foreach (string specialObject in specialObjects)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.StoredProcedure,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                // Returns the failing step's result as it is; a non-Error status continues to the
                // next name.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
