/*
 * Creates the FalconAgentRolloutGroups table through AddTableIfNotExists, with one non-nullable
 * NVARCHAR(512) column named after FalconAgentRolloutGroupModel.Name.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50831 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2401);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("FalconAgentRolloutGroups", (nameof(Model.FalconAgentRolloutGroupModel.Name), "NVARCHAR(512)", false, string.Empty));
    }
}
