/*
 * Brings three social-media stored procedures into place and then runs the named statement
 * EnableSocialMediaHelpdeskHistoryTrigger, but only when the trigger
 * tri_SocialMediaHelpdeskHistory already exists. Every helper call gets the same session and this
 * script's number. The method stops at the first result whose status is Error and returns that
 * result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10044 : IScriptMethod
    {
        public int ScriptNumber => 10044;

        /// <summary>
        /// The literal 03 is just the integer 3, so this version is 2.0.12.3.
        /// </summary>
        public Version ApplicationVersion => new(2, 0, 12, 03);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> spNames = new()
            {
                "spr_SocialMediaCreateActionForStream",
                "spr_SocialMediaCreateStream",
                "spr_SocialMediaSubscribe",
            };

            foreach (var spName in spNames)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, spName);

                // Only Error halts the loop. Any other status lets the next procedure run, and
                // that status is later replaced by the final success result.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            var isTriggerExist = await ScriptHelpers.SpecialObjectExists(session, ScriptSpecialObjects.Trigger, "tri_SocialMediaHelpdeskHistory");

            if (isTriggerExist.Status == ResultStatus.Error)
            {
                return isTriggerExist;
            }

            // Data carries the existence flag. When the trigger is absent, the enable step is
            // skipped and the method still succeeds.
            if (isTriggerExist.Data)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "EnableSocialMediaHelpdeskHistoryTrigger");

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
