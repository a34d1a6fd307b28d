/*
 * Describes an upgrade step by overriding BaseScriptMethod with fixed values and
 * GetTableFunctions, which yields one name. The same name was yielded by step 10743, so the
 * function is listed a second time at a later version.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10749 changes table structure for version 2.0.1907.5 and applies a table
    /// function again.
    /// </summary>
    internal class ScriptMethod10749 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10749;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1907, 5);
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
            // Same string as in step 10743; between the two, only the version and step number
            // differ.
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
