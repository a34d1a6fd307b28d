/*
 * Migration 10724 shares version 2.0.1903.48 with 10723 and supplies one NetworkMapItems script
 * name, extending the table name that 10720 also targets.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10724 : BaseScriptMethod
    {
        public override int ScriptNumber => 10724;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 48);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A single-element iterator and the only override besides the four properties.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddRichTextToNetworkMapItems";
        }
    }
}
