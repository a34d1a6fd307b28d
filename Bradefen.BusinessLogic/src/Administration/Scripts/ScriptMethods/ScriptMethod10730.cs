/*
 * Describes an upgrade step by overriding BaseScriptMethod members with constants and yielding two
 * script names from GetScripts. It shares version 2.0.1903.50 with steps 10729 and 10731, so the
 * version alone does not tell these three apart; the step number does.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10730 changes table structure for version 2.0.1903.50 and runs two scripts in
    /// the order listed.
    /// </summary>
    internal class ScriptMethod10730 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10730;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 50);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            // The iterator yields exactly two names, in this order.
            yield return "AddIsMyDayActiveToMaAbteilung";
            yield return "AddMyDayBeginToMaAbteilung";
        }
    }
}
