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
    class ScriptMethod10037 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10037; }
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
            Result result;
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateDeviceClickCounterImported")
                .ConfigureAwait(false);
            // If the first statement fails, CreateDeviceClickCounterTypeMappings is never run, and
            // nothing here undoes work already done.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateDeviceClickCounterTypeMappings")
                .ConfigureAwait(false);
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }


            // On success, the results of both statements are discarded and replaced by a fresh
            // success.
            return Result.AsSuccess();
        }
    }
}
