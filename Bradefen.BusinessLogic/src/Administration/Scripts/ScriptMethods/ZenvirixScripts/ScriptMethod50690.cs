/*
 * Yields, in order, three statements that add EmailBody, EmailRecipient and AttachScreenshot to
 * AgentShortcuts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50690 : BaseScriptMethod
    {
        public override int ScriptNumber => 50690;
        public override Version ApplicationVersion => new Version(11, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AgentShortcuts", "EmailBody", "nvarchar(max)", true);
            // EmailRecipient is capped at 150 characters, while EmailBody uses nvarchar(max).
            yield return ScriptHelpers.AddColumnIfNotExists("AgentShortcuts", "EmailRecipient", "nvarchar(150)", true);
            // Unlike the two text columns, which pass true and no last value, AttachScreenshot
            // passes false and "0". This matches the bit-column calls in 50682 but without a
            // schema argument.
            yield return ScriptHelpers.AddColumnIfNotExists("AgentShortcuts", "AttachScreenshot", "bit", false, "0");
        }
    }
}
