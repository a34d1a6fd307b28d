namespace Bradefen.BusinessLogic.Administration.Rights;

/// <summary>
/// Rights read as the stored I3D of their Sichrech row; each value is the code UserRightsConst holds for the right.
/// </summary>
public enum SystemRight
{
	SHOW_CRM_DETAILS = UserRightsConst.Sales.Customer.CustomerCommon.Crm.SHOW_CRM_DETAILS
}
