using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Default runner for applying release 2.0.2006.0 changes.
    /// </summary>
    internal class ScriptMethod10881 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the unique script number for this method.
        /// </summary>
        public override int ScriptNumber => 10881;

        /// <summary>
        /// Gets the application version for this script method.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2006, 0);

        /// <summary>
        /// Gets the kind of script method.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Gets the source collection for the scripts.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <inheritdoc />
        public override IEnumerable<string> GetScripts()
        {
            // The column-adding script is yielded before the update script because iterators
            // return items in source order, so UpdateRechZuordnung can rely on that column already
            // existing. Swapping the two lines changes the order in which they are applied.
            yield return "AddKontingentArtToRechZuordnung";
            yield return "UpdateRechZuordnung";
        }

        /// <inheritdoc />
        public override IEnumerable<string> GetScalarFunctions()
        {
            // cfn_RestValue comes from a separate scalar-function list, apart from the plain
            // scripts. The view below may depend on it, so keep both in the same step.
            yield return "cfn_RestValue";
        }

        /// <inheritdoc />
        public override IEnumerable<string> GetViews()
        {
            // ContractContingentBooked is the only view this step lists.
            yield return "ContractContingentBooked";
        }
    }
}
