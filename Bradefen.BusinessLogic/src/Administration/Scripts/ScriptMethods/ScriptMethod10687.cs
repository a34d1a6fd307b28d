/*
 * Describes script step 10687 at version 2.0.1903.15, of kind TableManipulation, from
 * SQLScriptCollection4, and lists two views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10687 : BaseScriptMethod
    {
        public override int ScriptNumber => 10687;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields Contracts and then ContractVersions; the returned sequence is produced again from
        /// the top on each enumeration.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "Contracts";
            yield return "ContractVersions";
        }
    }
}
