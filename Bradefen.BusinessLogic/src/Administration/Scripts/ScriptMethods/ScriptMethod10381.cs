/*
 * Applies the trigger trCRMProjekt_Auswertung from SQLScriptCollection3 through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, registered as script 10381 for application
 * version 2.0.32.7.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10381 : IScriptMethod
    {
        public int ScriptNumber => 10381;

        public System.Version ApplicationVersion => new(2, 0, 32, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// The helper's Result is awaited and passed back unchanged, so any error status it reports
        /// goes straight to the caller.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
            => await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger,
                ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "trCRMProjekt_Auswertung");
    }
}
