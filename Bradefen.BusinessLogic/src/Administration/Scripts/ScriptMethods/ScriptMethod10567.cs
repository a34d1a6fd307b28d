/*
 * Declares script step 10567, a TableManipulation entry in SQLScriptCollection3 with one script
 * name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10567 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10567;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // GetScripts is the only listing method this class overrides, so it names no views or
            // table functions of its own and does not override ExecuteScript.
            yield return "AddRiverbirsMspToAccountCustomers";
        }
    }
}
