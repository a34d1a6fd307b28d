/*
 * Names nine creating applications with explicit values 0 to 8, so reordering the members leaves
 * every value unchanged.
 */
namespace Bradefen.Interfaces.Administration.Environment
{
	public enum CreatedThroughApplication
	{
		BradefenDelphi = 0,
		BradefenDelphiCom = 1,
		BradefenDelphiWebShop = 2,
		WebSuiteOld = 3,
		OutlookAddInOld = 4,
		BradefenNetReceiptsOld = 5,
		BradefenNet = 6,
		WebServices = 7,
		RemoteAccess = 8
	}
}
