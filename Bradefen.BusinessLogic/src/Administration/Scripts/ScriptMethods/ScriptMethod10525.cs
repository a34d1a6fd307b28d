/*
 * Declares script step 10525 for version 2.0.1805.14, of kind TableManipulation in
 * SQLScriptCollection3, with one script name yielded by GetScripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10525 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10525;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 14);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The name is a fixed literal, yielded once per enumeration, after which the iterator
            // ends.
            yield return "CreateNewRightDeleteForOrderProcessingContractManagement";
        }
    }
}
