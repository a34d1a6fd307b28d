using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Default executor for release 2.0.2006.0 changes.
    /// </summary>
    internal class ScriptMethod10883 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the script number associated with the current script method.
        /// </summary>
        public override int ScriptNumber => 10883;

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
            // The name must match an entry in SQLScriptCollection4 exactly. This step yields only
            // this script for release 2.0.2006.0. Its script number, 10883, is what sets it apart
            // from the other steps that carry the same version.
            yield return "FixTodoListActivityDates";
        }
    }
}
