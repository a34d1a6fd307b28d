using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10073 : IScriptMethod
    {
        public int ScriptNumber => 10073;
        public Version ApplicationVersion => new(2, 0, 15, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "HelpdeskRequestChangeDataTypes");
            if (result.Status != ResultStatus.Success)
                return result;

            // This is reached only when the first statement has returned Success.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateUniqueIndexForHerstellerArtikTableIfNotExists");
            // If this check passes, the Result of the cvw_Tickets view call becomes the method's
            // Result, with no further check.
            if (result.Status != ResultStatus.Success)
                return result;

            // View - cvw_Tickets
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_Tickets");
        }
    }
}
