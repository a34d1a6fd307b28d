/*
 * Describes an upgrade step by overriding BaseScriptMethod with constants and returning one
 * trigger name from GetTriggers. Unlike the other list overrides in this group, it returns an
 * array rather than an iterator.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10732 changes table structure for version 2.0.1903.52. Its only work is one
    /// trigger.
    /// </summary>
    internal class ScriptMethod10732 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10732;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 52);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetTriggers()
        {
            // A new one-element array is built on every call, so a caller that changes it affects
            // no later call.
            return new[] { "tri_ActivitySynchronisation" };
        }
    }
}
