/*
 * Describes a single upgrade step by overriding BaseScriptMethod members with fixed values and
 * yielding one script name from GetScripts. Nothing is stored; every property builds or returns
 * its value on each read.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10728, a system data step for version 2.0.1903.49. It runs one script from
    /// collection 4.
    /// </summary>
    internal class ScriptMethod10728 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10728;
        }

        public override Version ApplicationVersion
        {
            // Equal by value to the version of steps 10726 and 10727, since Version compares all
            // four components.
            get => new Version(2, 0, 1903, 49);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.SystemData;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixSNStuecklistePos";
        }
    }
}
