/*
 * Creates dbo.RMMAgentUpdateGroups and then seeds one default group. The order is fixed because
 * the seed statement reads and writes the new table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50779 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2401); }
        }
        public override IEnumerable<string> GetSqlQueries()
        {
            // PreviousTargetVersion and DeployStartTime are the only two columns flagged true.
            // They are also the two columns the seed insert leaves out, so the default row gets no
            // value for them from that insert.
            yield return ScriptHelpers.AddTableIfNotExists("dbo", "RMMAgentUpdateGroups"
                    , ("Name", "nvarchar(1024)", false, string.Empty)
                    , ("Weight", "int", false, string.Empty)
                    , ("PreviousTargetVersion", "nvarchar(512)", true, string.Empty)
                    , ("TargetVersion", "nvarchar(512)", false, string.Empty)
                    , ("DeployStartTime", "datetime2", true, string.Empty)
                    , ("IsDefault", "bit", false, string.Empty)
                    );
            // Seeds the default group with weight 0 and target 11.0.2401.1. The insert is skipped
            // when a default group already exists.
            yield return "IF NOT EXISTS (SELECT 1 FROM RMMAgentUpdateGroups WHERE IsDefault = 1) INSERT INTO RMMAgentUpdateGroups (Name, Weight, TargetVersion, IsDefault) VALUES ('Default', 0, '11.0.2401.1', 1)";

        }
    }
}
