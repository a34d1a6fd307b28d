using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10410 : BaseScriptMethod
    {
        public override int ScriptNumber => 10410;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// There are six pairs, each with the base table first and then its Versions table, so
        /// every header table gets the column in both forms.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
				"AddCurrencyFactorIsFixedToAngKopf",
				"AddCurrencyFactorIsFixedToAngKopfVersions",
				"AddCurrencyFactorIsFixedToAufKopf",
				"AddCurrencyFactorIsFixedToAufKopfVersions",
				"AddCurrencyFactorIsFixedToLiefKopf",
				"AddCurrencyFactorIsFixedToLiefKopfVersions",
				"AddCurrencyFactorIsFixedToAbholKopf",
				"AddCurrencyFactorIsFixedToAbholKopfVersions",
				"AddCurrencyFactorIsFixedToRechKopf",
				"AddCurrencyFactorIsFixedToRechKopfVersions",
				"AddCurrencyFactorIsFixedToGutKopf",
				"AddCurrencyFactorIsFixedToGutKopfVersions"
            };

        /// <summary>
        /// Twelve views, again listed as six pairs of a name followed by its Versions name.
        /// </summary>
        public override IEnumerable<string> GetViews()
            => new string[]
            {
		        "Offers",
		        "OfferVersions",
		        "Orders",
		        "OrderVersions",
		        "DeliveryLists",
		        "DeliveryListVersions",
		        "PickupLists",
		        "PickupListVersions",
		        "Invoices",
		        "InvoiceVersions",
		        "CreditVouchers",
		        "CreditVoucherVersions"
	        };
    }
}
