/*
 * Reports script step 10684 at version 2.0.1903.14, of kind TableManipulation, from
 * SQLScriptCollection4, and lists two views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10684 : BaseScriptMethod
    {
        public override int ScriptNumber => 10684;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields Contracts and then ContractVersions; the iterator body keeps no state between
        /// calls, so each enumeration gives the same two names.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "Contracts";
            yield return "ContractVersions";
        }
    }
}
