/*
 * Yields two statements that add RsoBackground (varbinary(max)) and RsoTitleBarCaption
 * (nvarchar(512)) to AssetManagementZenvirixAgentPersonalizationSettings, each passed true as the
 * flag with a null default. ScriptMethod50755 and ScriptMethod50756 later create tables whose
 * first two columns have the same names and types.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50752 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists(
                "AssetManagementZenvirixAgentPersonalizationSettings", 
                "RsoBackground", 
                "varbinary(max)", 
                true, 
                null);

            yield return ScriptHelpers.AddColumnIfNotExists(
                "AssetManagementZenvirixAgentPersonalizationSettings",
                "RsoTitleBarCaption",
                "nvarchar(512)",
                true,
                null);
        }
    }
}
