using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10043 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10043; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 12, 3); }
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
            // The statement is requested by this script's number together with its name, so
            // changing the ScriptNumber getter changes which statement is asked for.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "DropAndCreateWebRightsAndWebRightsCategories")
                .ConfigureAwait(false);
            return result;
        }
    }
}
