/*
 * Describes one script input parameter: its names, string value, required flag, value type and an
 * optional custom category column I3D.
 */
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.Interfaces.Common;

public interface IScriptInputParameter
{
    int I3D { get; set; }

    string ParameterName { get; set; }

    string DisplayName { get; set; }

    string Value { get; set; }

    bool IsRequired { get; set; }

    int? AssetManagementCustomCategoryColumnI3D { get; set; }
    
    MonScriptParameterValueType ValueType { get; set; }
}
