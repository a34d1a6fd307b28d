/*
 * Declares script step 10578, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * returns four Networkmap view script names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10578 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10578;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 19);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Although these names mention a view, they come from GetScripts, not GetViews, so
            // they belong to this step's script list and not its view list.
            yield return "AddCreatedDateToNetworkmapView";
            yield return "AddCreatedByEmployeeI3DToNetworkmapView";
            yield return "AddChangedByEmployeeI3DToNetworkmapView";
            yield return "AddLastChangedDateToNetworkmapView";
        }
    }
}
