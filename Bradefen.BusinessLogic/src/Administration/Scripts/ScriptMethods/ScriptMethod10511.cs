/*
 * Declares script step 10511 for version 2.0.1805.6 in SQLScriptCollection3, whose GetScripts
 * iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10511 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10511;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 6);

        /// <summary>
        /// The kind is SystemData rather than TableManipulation, which every neighbouring step uses
        /// except 10513.
        /// </summary>
        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateNewRightForOrderProcessingContractManagement";
        }
    }
}
