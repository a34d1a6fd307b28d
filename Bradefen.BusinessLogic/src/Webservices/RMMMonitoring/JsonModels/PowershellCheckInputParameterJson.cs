
/*
 * Describes one input value for a PowerShell check, with its labels, whether it is required, its
 * value type, the value as text and an optional custom category column.
 */
namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;

internal class PowershellCheckInputParameterJson
{
    public string DisplayName { get; set; }
    public string ParameterName { get; set; }
    public bool IsRequired { get; set; }
    public PowershellCheckInputValueTypeJson ValueType { get; set; }
    public string Value { get; set; }
    public int? AssetManagementCustomCategoryColumnI3D { get; set; }
}
