/*
 * Holds one script return parameter, with its name, display label, value type and optional custom
 * category column, whose value type can be set from a numeric data kind.
 */
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;

public class MonScriptReturnParameterJson : IReturnParameterWithCustomCategory
{
    public string ParameterName { get; set; }
    public string DisplayName { get; set; }
    public MonScriptReturnParameterValueType ValueType { get; set; }
    public int? AssetManagementCustomCategoryColumnI3D { get; set; }

    public void SetValueTypeFromDataKind(int dataKindValue)
    {
        // The cast maps by number, so a data kind of 3 becomes the enum member whose value is 3.
        ValueType = (MonScriptReturnParameterValueType)dataKindValue;
    }
}
