/*
 * Yields one statement that adds web account right 62003, "Wartungsmodus Management", into
 * category 7000. The class also overrides ScriptNumber with 50805 and MethodKind with
 * TableManipulation.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using System;
using System.Collections.Generic;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50805 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);
        public override int ScriptNumber => 50805;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Only the right is added here and category 7000 is not created, unlike
            // ScriptMethod50789, which creates its category first.
            yield return ScriptHelpers.AddNewWebAccountRight(62003, 7000, "Wartungsmodus Management");
        }
    }
}
