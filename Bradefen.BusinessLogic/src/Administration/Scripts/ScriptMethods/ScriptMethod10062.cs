/*
 * Creates or alters the OfferItems view in one helper call and returns that call's result
 * directly, so every status reaches the caller, Success or not.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10062 : IScriptMethod
    {
        public int ScriptNumber => 10062;

        public Version ApplicationVersion => new(2, 0, 13, 15);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "OfferItems");
        }
    }
}
