/*
 * Yields one statement that adds a bit column IsChecked to
 * CustomerSiteSpecialDeviceSNMPConfigurations, the table ScriptMethod50758 creates, through the
 * overload that names the dbo schema, passing false as the flag and "0" as the default text.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50760 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override int ScriptNumber => 50760;

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerSiteSpecialDeviceSNMPConfigurations", "IsChecked", "bit", false, "0");
        }
    }
}
