/*
 * Describes an upgrade step by overriding BaseScriptMethod with fixed values and yielding one
 * script name from GetScripts. No instance fields exist, so any number of instances behave
 * identically.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10734 changes table structure for version 2.0.1903.54, the same version as step
    /// 10733.
    /// </summary>
    internal class ScriptMethod10734 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10734;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 54);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            // The single name is yielded lazily, only when the result is enumerated.
            yield return "AddColumnPreviewToNetworkMapViews";
        }
    }
}
