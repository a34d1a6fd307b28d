/*
 * Customer setting kinds numbered implicitly 0 to 4; reordering members changes their values.
 */
namespace Bradefen.Data.Entities.Sales.Customers
{
	public enum CustomerSettingKind
	{
		CRMPermanentDocumentationViewActive,
		CRMHelpdeskViewActive,
		CRMEmergencyPlanViewActive,
		CRMWorkingTaskViewActive,
		CustomerCompanyLogo
	}
}
