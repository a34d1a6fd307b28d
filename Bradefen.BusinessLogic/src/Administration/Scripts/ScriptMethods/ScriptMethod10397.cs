using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10397 is a Script-kind step that only rebuilds bookkeeping and supplier invoice and
    /// credit voucher views.
    /// </summary>
    class ScriptMethod10397 : BaseScriptMethod
    {
        public override int ScriptNumber => 10397;

        public override System.Version ApplicationVersion => new(2, 0, 32, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// There are five views and no scripts, so the table structure is not touched here.
        /// </summary>
        public override IEnumerable<string> GetViews()
            => new string[]
            {
		        "cvw_BookKeepingReceiptItems",
				"cvw_SupplierInvoicePos",
				"cvw_SupplierInvoiceHeadVATPriceSplit",
				"cvw_SupplierCreditVoucherPos",
				"cvw_SupplierCreditVoucherHeadVATPriceSplit"
	        };
    }
}
