using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10387 : BaseScriptMethod
    {
        public override int ScriptNumber => 10387;

        public override System.Version ApplicationVersion => new(2, 0, 32, 12);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Each column gets its own statement per table, with the base table listed before its
        /// Versions table.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddExternalInvoiceNumberToRechKopf",
                "AddExternalInvoiceDateToRechKopf",
                "AddExternalInvoiceNumberToRechKopfVersions",
                "AddExternalInvoiceDateToRechKopfVersions"
            };

        public override IEnumerable<string> GetViews()
            => new string[]
            {
                "Invoices",
                "InvoiceVersions"
            };
    }
}
