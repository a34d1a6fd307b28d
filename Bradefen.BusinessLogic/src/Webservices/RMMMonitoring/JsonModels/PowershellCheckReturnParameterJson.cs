/*
 * Mirrors the script return parameter model, but types its value with the check input value-type
 * enum.
 */
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;

internal class PowershellCheckReturnParameterJson : IReturnParameterWithCustomCategory
{
    public string ParameterName { get; set; }
    public string DisplayName { get; set; }
    public PowershellCheckInputValueTypeJson ValueType { get; set; }
    public int? AssetManagementCustomCategoryColumnI3D { get; set; }
    public void SetValueTypeFromDataKind(int dataKindValue)
    {
        // The data kind is mapped by number onto the input value-type enum, not onto the script
        // return type enum.
        ValueType = (PowershellCheckInputValueTypeJson)dataKindValue;
    }
}
