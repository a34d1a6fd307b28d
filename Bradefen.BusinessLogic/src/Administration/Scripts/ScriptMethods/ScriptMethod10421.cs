using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10421 : BaseScriptMethod
{
	public override int ScriptNumber => 10421;
	public override Version ApplicationVersion => new Version(2, 0, 34, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetViews()
	{
		return
		[
			"cvw_BookKeepingReceipts"
		];
	}

	public override IEnumerable<string> GetScripts()
	{
		return
		[
			"AddUseAccountFromDifferentInvoiceAddressBookKeepingExportSettings"
		];
	}
}

/// <summary>
/// Sits beside ScriptMethod10421 with its own number, 10422, and the same version and collection.
/// </summary>
internal class ScriptMethod10422 : BaseScriptMethod
{
	public override int ScriptNumber => 10422;
	public override Version ApplicationVersion => new Version(2, 0, 34, 0);
	public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
	public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

	public override IEnumerable<string> GetScripts()
	{
		return
		[
			"CheckIfSeparateFreightAndInsuranceColumnsAreAvailable"
		];
	}
	
	public override IEnumerable<string> GetViews()
	{
		// Callers receive these three view names in this order, cvw_SupplierInvoiceHead first.
		return
		[
			"cvw_SupplierInvoiceHead",
			"cvw_BookKeepingReceipts",
			"cvw_BookKeepingReceiptItems"
		];

	}
}
