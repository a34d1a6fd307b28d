/*
 * Declares script step 10501, tagged with version 2.0.1805.4, of kind TableManipulation in
 * SQLScriptCollection3, whose GetScripts iterator yields three script names in a fixed order.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10501 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10501;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The names come out lazily, one per MoveNext: first this drop name, then the two
            // create names, and the sequence ends after the third.
            yield return "DropColumnsFromAccountVPNAccesses";
            yield return "CreateCustomDevicesRight";
            yield return "CreateLicenseManagementRight";
        }
    }
}
