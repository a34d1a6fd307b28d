/*
 * Declares script step 10510 for version 2.0.1805.6, of kind TableManipulation in
 * SQLScriptCollection3; its GetScripts iterator yields two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10510 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10510;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 6);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The gateway-definitions name is yielded before the contract-imports name, and later
            // enumerations keep that order.
            yield return "CreateCustomGatewayDefinitions";
            yield return "CreateSpecialArticleToContractImports";
        }
    }
}
