/*
 * Declares script step 10505, tagged with version 2.0.1805.4, of kind TableManipulation in
 * SQLScriptCollection3, whose GetScripts iterator yields two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10505 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10505;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The connection-duration name is yielded first and the external-applications name
            // second, and each enumeration repeats that order.
            yield return "AddConnectionDurationToAccountVPNAccesses";
            yield return "AddVPNRequiredToExternalApplications";
        }
    }
}
