namespace Bradefen.BusinessLogic.Administration.Rights;

/// <summary>
/// Rights read as the stored I3D of their Sichrech row; each value is the code UserRightsConst holds for the right.
/// </summary>
public enum SystemRight
{
	SHOW_CRM_DETAILS = UserRightsConst.Sales.Customer.CustomerCommon.Crm.SHOW_CRM_DETAILS,
	// Right 24090001 under 20800080, added by scripts 50788/50812 ("Globalen Kunden in regelbasierten Zuweisungen anzeigen").
	CanUseGlobalCustomerAssignment = UserRightsConst.RiverSuiteCommonRights.RIVERSUITE_SHOW_CONDITIONAL_ASSIGNMET_GLOBAL_CUSTOMER
}
