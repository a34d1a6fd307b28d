/*
 * Declares script step 10569, a TableManipulation entry in SQLScriptCollection3 with one script
 * name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10569 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10569;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Steps 10561 and 10563 also list Networkmap item scripts, each under its own
            // ScriptNumber; this step adds one more.
            yield return "AddShapeVectorNameToNetworkmapItems";
        }
    }
}
