using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Default executor for release version 2.0.2003.0.
    /// </summary>
    internal class ScriptMethod10884 : BaseScriptMethod
    {
        /// <summary>
        /// Gets the unique script number for this method.
        /// </summary>
        public override int ScriptNumber => 10884;

        /// <summary>
        /// Gets the application version for this script.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2003, 0);

        /// <summary>
        /// Gets the kind of script method.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Gets the source collection for scripts.
        /// </summary>
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <inheritdoc />
        public override IEnumerable<string> GetTableFunctions()
        {
            // This step declares version 2.0.2003.0 even though it is numbered above steps that
            // declare 2.0.2006.0. Its number and its version therefore do not sort in the same
            // order. It supplies only a table function and overrides no script list.
            yield return "cfn_ContingentState";
        }
    }
}
