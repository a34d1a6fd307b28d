/*
 * Declares script step 10590, whose only listing is GetViews, with two names in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10590 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10590;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 25);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // These Create names are returned from GetViews, not GetScripts, so they belong to
            // this step's view list.
            yield return "CreateExpectedEventsLogs";
            yield return "CreateExpectedEvents";
        }
    }
}
