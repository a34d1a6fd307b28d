using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Default runner to apply release 2.0.2005.0 changes.
    /// </summary>
    internal class ScriptMethod10879 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the unique script number for this method.
        /// </summary>
        public override int ScriptNumber => 10879;

        /// <summary>
        /// Gets the application version for this script method.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2005, 0);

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
            // The name is resolved against SQLScriptCollection4, so it must match an entry there
            // exactly. As an iterator, nothing is yielded until a caller enumerates the sequence,
            // and this step contributes only this one script for release 2.0.2005.0.
            yield return "AddAllowMultirowsTexteToArticleImports";
        }
    }
}
