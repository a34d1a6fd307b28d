/*
 * Drive space rating ordered by severity: Good 0, Warning 1, Error implicitly 2.
 */
namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool.Enums;

public enum HardDiscDriveSpaceEnum
{
    Good = 0,

    Warning = 1,

    Error
}
