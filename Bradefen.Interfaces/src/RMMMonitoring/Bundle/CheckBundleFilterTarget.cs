/*
 * Device attribute a check-bundle filter tests, from names and roles to customer, site and
 * category fields; values run 0 to 14 without gaps.
 */
namespace Bradefen.Interfaces.RMMMonitoring.Bundle;

public enum CheckBundleFilterTarget
{
    DeviceName = 0,
    Role = 1,
    ApplicationName = 2,
    ServiceName = 3,
    OsName = 4,
    AdOuName = 5,
    DeviceClass = 6,
    CustomerI3D = 7,
    DeviceI3D = 8,
    CustomerSiteI3D = 9,
    Manufacturer = 10,
    Model = 11,
    CustomerSiteName = 12,
    CustomerSiteSpecialDevice = 13,
    CustomCategoryField = 14
}
