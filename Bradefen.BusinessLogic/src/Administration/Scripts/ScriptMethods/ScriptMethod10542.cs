/*
 * Declares step 10542 in SQLScriptCollection3 with three statement names: two for custom gateway
 * definitions and one creating a project price import table.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10542 : BaseScriptMethod
    {
        public override int ScriptNumber => 10542;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Yield order: the column addition first, then the table creation, then the GatewayI3D
        /// nullable change. GetViews keeps the base implementation.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnToCustomGatewayDefinition";
            yield return "CreateProjectPriceImportsTable";
            yield return "CustomGatewayDefinitionsGatewayI3DNullable";
        }
    }
}
