/*
 * Passes tri_SocialMediaHelpdeskHistory as a trigger to CreateSpecialObjectAlterIfExists, together
 * with SQLScriptCollection1 and this script's number. It returns that result when its status is
 * Error and otherwise returns a fresh success, so any other status from the helper is dropped.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10045 : IScriptMethod
    {
        public int ScriptNumber => 10045;

        public Version ApplicationVersion => new(2, 0, 12, 04);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "tri_SocialMediaHelpdeskHistory");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
