/*
 * Declares script step 10497, the first step here tagged with revision 4 of build 1805, of kind
 * TableManipulation in SQLScriptCollection3. GetScripts returns two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10497 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10497;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The array keeps the drop-column name ahead of the create name, and any enumeration
            // of the result yields them in that order.
            return new[]
            {
                "DropVPNColumnsFromHotlineCustomCategories",
                "CreateAccountVPNAccesses"
            };
        }
    }
}
