/*
 * Describes a return parameter with names, an optional custom category column reference and a
 * setter that derives its value type from an integer data kind.
 */
namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;

public interface IReturnParameterWithCustomCategory
{
    string ParameterName { get; }

    string DisplayName { get; }

    int? AssetManagementCustomCategoryColumnI3D { get; }

    void SetValueTypeFromDataKind(int dataKindValue);
}
