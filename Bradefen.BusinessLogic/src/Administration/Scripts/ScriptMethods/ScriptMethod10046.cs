/*
 * Brings three more social-media stored procedures into place, then checks for the trigger
 * tri_SocialMediaCRMActivity. Only if the trigger exists does it run the named statement
 * EnableSocialMediaCRMActivityTrigger. The steps run in that order with the same session and
 * script number, and the first Error result ends the method and is returned as is.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10046 : IScriptMethod
    {
        public int ScriptNumber => 10046;

        public Version ApplicationVersion => new(2, 0, 13, 00);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> spNames = new()
            {
                "spr_SocialMediaLike",
                "spr_SocialMediaComment",
                "spr_SocialMediaUpdateComment",
            };

            foreach (var spName in spNames)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, spName);

                // Only Error stops the loop. A non-error, non-success status is tolerated and is
                // overwritten by the success returned at the end.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            var isTriggerExist = await ScriptHelpers.SpecialObjectExists(session, ScriptSpecialObjects.Trigger, "tri_SocialMediaCRMActivity");

            // The existence check can itself fail. That Error is passed back before its Data flag
            // is read.
            if (isTriggerExist.Status == ResultStatus.Error)
            {
                return isTriggerExist;
            }

            // When the trigger is missing, no enable statement runs and the script still reports
            // success.
            if (isTriggerExist.Data)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "EnableSocialMediaCRMActivityTrigger");

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
