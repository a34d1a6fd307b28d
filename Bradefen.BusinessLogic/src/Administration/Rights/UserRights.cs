namespace Bradefen.BusinessLogic.Administration.Rights;

/// <summary>
/// Rights by name, read as the stored I3D of their Sichrech row; each value is the code UserRightsConst holds for the right.
/// </summary>
public enum UserRights
{
	SystemConfigurationGeneralModify = UserRightsConst.RIGHT_SYSTEMSETTINGS
}
