/*
 * Declares script step 10503, tagged with version 2.0.1805.4, of kind TableManipulation in
 * SQLScriptCollection3; GetScripts yields one script name through an iterator.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10503 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10503;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The iterator body runs again on each enumeration, and every pass yields this one
            // name.
            yield return "AddVPNRequiredColumnsToHotlineCustomCategories";
        }
    }
}
