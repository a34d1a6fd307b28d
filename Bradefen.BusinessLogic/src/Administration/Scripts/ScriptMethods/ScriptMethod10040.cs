using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Script method that changes the quantity column of the inventory articles table to int
    /// </summary>
    class ScriptMethod10040 : IScriptMethod
    {

        public int ScriptNumber
        {
            get { return 10040; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 11, 1); }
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
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "ChangeMengeToIntInTableInventurArtikels")
                .ConfigureAwait(false);
            // Scripts that check for Error reduce the outcome, but this one returns the helper's
            // result unchanged. Any status it carries, not only an error, reaches the caller.
            return result;
        }
    }
}
