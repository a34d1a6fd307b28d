/*
 * Declares script step 10513 for version 2.0.1805.7 in SQLScriptCollection3, with one script name
 * yielded by GetScripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10513 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10513;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 7);

        /// <summary>
        /// The kind is SystemData, the same as ScriptMethod10511, while the other steps here use
        /// TableManipulation.
        /// </summary>
        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "UpdateOrderProcessingContractRightText";
        }
    }
}
