using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Default runner to apply release 2.0.2006.0 changes.
    /// </summary>
    internal class ScriptMethod10880 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the unique script number for this method.
        /// </summary>
        public override int ScriptNumber => 10880;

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
            // The name must match an entry in SQLScriptCollection4 exactly. This step shares
            // release 2.0.2006.0 with the steps numbered 10881 to 10883, so the script number
            // rather than the version tells them apart.
            yield return "CreateMyDayNotificationLogs";
        }
    }
}
