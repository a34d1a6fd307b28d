using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Default executor for release 2.0.2006.0 changes.
    /// </summary>
    internal class ScriptMethod10882 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the unique script number for this method.
        /// </summary>
        public override int ScriptNumber => 10882;

        /// <summary>
        /// Gets the application version for this script method.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2006, 0);

        /// <summary>
        /// Gets the kind of script method.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Gets the source collection for scripts.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <inheritdoc />
        public override IEnumerable<string> GetScripts()
        {
            // The name must match an entry in SQLScriptCollection4 exactly. This is the one schema
            // change in this step, and it keeps the same release version as its neighbours
            // numbered 10880 to 10883.
            yield return "AddCustomerSiteI3DToAssetManagementDevices";
        }
    }
}
