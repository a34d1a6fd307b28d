/*
 * Declares script step 10561 as a TableManipulation entry in SQLScriptCollection3, whose only work
 * is the list of three script names that GetScripts hands back in a fixed order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10561 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10561;

        /// <summary>
        /// The property is expression-bodied, so each read builds a new Version. System.Version
        /// compares its fields left to right, so 2.0.1809.12 sorts below 2.0.1809.13.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1809, 12);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddItemVisibilityToNetworkmapItems";
            yield return "AddConnectorTypeToNetworkmapItems";
            yield return "AddEndArrowToNetworkmapItems";
        }
    }
}
