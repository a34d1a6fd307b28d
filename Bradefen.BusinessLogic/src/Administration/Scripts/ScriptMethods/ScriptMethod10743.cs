/*
 * Describes an upgrade step by overriding BaseScriptMethod with constants and GetTableFunctions,
 * which yields one table function name. The same name is yielded again by step 10749 under version
 * 2.0.1907.5.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10743 changes table structure for version 2.0.1907.2. It applies a single table
    /// function.
    /// </summary>
    internal class ScriptMethod10743 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10743;
        }

        public override Version ApplicationVersion
        {
            // Higher than 2.0.1907.1 of steps 10738, 10741 and 10742: the build matches and
            // revision 2 exceeds 1.
            get => new Version(2, 0, 1907, 2);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetTableFunctions()
        {
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
