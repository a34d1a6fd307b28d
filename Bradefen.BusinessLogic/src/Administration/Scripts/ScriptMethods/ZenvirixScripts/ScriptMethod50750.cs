/*
 * Yields one statement that adds an INT DeviceI3D column, with false and default "0", to
 * WindowsUpdateHistories, which ScriptMethod50747 creates without any device column.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50750 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdateHistories", "DeviceI3D", "INT", false, "0");
        }
    }
}
