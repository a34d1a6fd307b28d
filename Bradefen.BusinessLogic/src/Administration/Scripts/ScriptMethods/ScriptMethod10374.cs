/*
 * Runs six statements from SQLScriptCollection3 under script number 10374 in list order, from
 * "CampaignStates" through "CampaignEmployees". It reports success only when every one of them
 * reports Success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10374 : IScriptMethod
    {
        public int ScriptNumber => 10374;

        public Version ApplicationVersion => new Version(2, 0, 32, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var scriptCollection = new List<string>
            {
                "CampaignStates",
                "Campaigns",
                "CampaignDecisionTemplateTexts",
                "CampaignParticipants",
                "CampaignParticipantContactPerson",
                "CampaignEmployees"
            };

            foreach (string statementName in scriptCollection)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                    ScriptNumber, statementName);

                // This check is stricter than the Error checks in the other scripts. Any status
                // other than Success, not just Error, stops the loop and is returned, and the
                // later names never run.
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
