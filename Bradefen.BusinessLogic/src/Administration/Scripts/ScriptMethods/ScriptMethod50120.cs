using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50120 : IScriptMethod
    {
        public int ScriptNumber { get { return 50120; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 0, 19); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "CustomCategoryChangeValueFieldsFromVarBinaryTonvarchar");

            // Error is handed back unchanged. Every other status falls through to the plain
            // success below, so the helper's int result is not returned.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
