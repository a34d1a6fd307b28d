/*
 * Reports script step 10686 at version 2.0.1903.15, of kind TableManipulation, from
 * SQLScriptCollection4, and lists two views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10686 : BaseScriptMethod
    {
        public override int ScriptNumber => 10686;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields Contracts and then ContractVersions; step 10687 returns the same two names at the
        /// same version, so only ScriptNumber tells the two steps apart.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "Contracts";
            yield return "ContractVersions";
        }
    }
}
