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
    class ScriptMethod10038 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10038; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 11, 0); }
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
            // Each entry goes to the create helper below in array order, so adding a name adds one
            // more view call.
            string[] objectsToRemove = new[]
            {
                "cvw_Tickets"
            };

            foreach (string objectName in objectsToRemove)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, objectName)
                    .ConfigureAwait(false);
                // Returns the first Error unchanged. If there are no errors, the helper results
                // are replaced by a plain success.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
