/*
 * Describes table-manipulation step 10759 for version 2.0.1907.12 in SQLScriptCollection4; unlike
 * the neighbouring steps, it overrides GetViews to yield one view name and leaves GetScripts to
 * BaseScriptMethod.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10759 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10759;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1907, 12);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        /// <summary>
        /// The view name is yielded lazily, and it is the only name this class supplies itself.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItemVersions";
        }
    }
}
