/*
 * Declares script step 10504 for version 2.0.1805.4, a TableManipulation entry in
 * SQLScriptCollection3 whose GetScripts iterator yields two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10504 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10504;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The yield order fixes the enumeration order: the decline-reason name is always
            // returned before the nullability name.
            yield return "AddDeclineReasonToOrderProcessingContracts";
            yield return "MakeContactI3DNotNullableOnOrderProcessingContracts";
        }
    }
}
