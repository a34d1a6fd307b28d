/*
 * Yields one statement that adds an INT Priority column to WindowsUpdatePolicies, the table
 * ScriptMethod50747 creates, passing false as the flag and "0" as the default text.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50748 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdatePolicies", "Priority", "INT", false, "0");
        }
    }
}
