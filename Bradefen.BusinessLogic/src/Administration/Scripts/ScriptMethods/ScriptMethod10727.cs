/*
 * Describes one upgrade step through overrides of BaseScriptMethod: a constant number, version,
 * kind and collection, plus GetScripts, which yields three script names. Only names are returned;
 * no SQL text appears in this class.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10727 changes table structure for version 2.0.1903.49, the same version as
    /// steps 10726 and 10728.
    /// </summary>
    internal class ScriptMethod10727 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10727;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 49);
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
            // Names come out in the order written, one per enumeration step, so a consumer that
            // processes them as enumerated sees this order.
            yield return "AddIsPinnedToNetworkMapItems";
            yield return "AddZLevelToNetworkMapItems";
            yield return "AddRichTextCommentToNetworkMapItems";
        }
    }
}
