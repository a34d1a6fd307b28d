/*
 * Applies the OfferItems view from SQLScriptCollection1 under script number 10082 and hands the
 * helper's result back as this step's result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10082 : IScriptMethod
    {
        public int ScriptNumber => 10082;
        public Version ApplicationVersion => new(2, 0, 15, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// OfferItems is applied again by script 10084, under that script's own number, as the last
        /// of its views.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // View - OfferItems
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "OfferItems");
        }
    }
}
