using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Script method that drop special objects
    /// </summary>
    class ScriptMethod10036 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10036; }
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
            string[] objectsToRemove = new[]
            {
                "DeviceClickCounterImportHistory",
                "DeviceClickCounterImported",
                "DeviceClickCounterTypeMappings"
            };

            // Stops at the first Error and returns it, so names after the failing one are not
            // attempted. Nothing here undoes calls that already ran.
            foreach (string objectName in objectsToRemove)
            {
                // This await has no ConfigureAwait(false), unlike the others in these scripts, so
                // it resumes on any captured synchronization context.
                Result result = await ScriptHelpers.DeleteSpecialObjectIfExists(session, ScriptSpecialObjects.Table, objectName);
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }
            return Result.AsSuccess();
        }
    }

}
