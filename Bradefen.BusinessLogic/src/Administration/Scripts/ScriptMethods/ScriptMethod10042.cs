using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10042 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10042; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 12, 0); }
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
            // Passes ScriptSpecialObjects.StoredProcedure, where scripts 10035 and 10038 pass View
            // to the same helper.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "spr_SocialMediaUnsubscribe")
                .ConfigureAwait(false);
            return result;
        }
    }
}
