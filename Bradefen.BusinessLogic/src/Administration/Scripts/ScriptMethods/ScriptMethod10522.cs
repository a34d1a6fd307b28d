/*
 * Declares script step 10522, tagged with version 2.0.1805.10, a TableManipulation entry in
 * SQLScriptCollection3. Its GetScripts iterator yields ten script names, each naming a different
 * table.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10522 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10522;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 10);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The ten names are yielded lazily, one per MoveNext, in the written order from the
            // import-history table to the contract-imports table. A consumer that stops early
            // receives only the names yielded before it stopped, and each new enumeration restarts
            // at this first name. Inserting or reordering a line here changes the order the
            // sequence reports.
            yield return "AddPrimaryKeyToTableImportHistory";
            yield return "AddPrimaryKeyToTablePasswordManagerGuidelines";
            yield return "AddPrimaryKeyToTablePasswordManagerGuidelineDepartments";
            yield return "AddPrimaryKeyToTablePasswordManagerGuidelineEmployees";
            yield return "AddPrimaryKeyToTablePasswordManagerGuidelineCustomers";
            yield return "AddPrimaryKeyToTablePasswordManagerCustomerCategories";
            yield return "AddPrimaryKeyToTablePasswordManagerLogs";
            yield return "AddPrimaryKeyToTableExternalApplications";
            yield return "AddPrimaryKeyToTableCustomGatewayDefinitions";
            yield return "AddPrimaryKeyToTableSpecialArticleToContractImports";
        }
    }
}
