/*
 * Describes one upgrade step entirely through overrides of BaseScriptMethod: four constant
 * properties and GetViews, which yields one view name. No database work happens here; the values
 * are only returned.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10726. It re-applies a single view definition from script collection 4 for
    /// version 2.0.1903.49.
    /// </summary>
    internal class ScriptMethod10726 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10726;
        }

        public override Version ApplicationVersion
        {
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

        /// <summary>
        /// An iterator: the name is produced only when a caller enumerates the result, and each new
        /// enumeration yields it again.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_ContractHead";
        }
    }
}
