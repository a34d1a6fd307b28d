using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.DAO.Mappings.DocuBoard.MonScripts;

/// <summary>
/// A parameter of a monitoring script: table MonScriptParameters (update scripts 50832, 50841, 50854: DefaultValue is
/// nvarchar(max), ValueType 3 a secret); the other columns carry the names of the properties.
/// </summary>
public class MonScriptParameterMaps : BaseMaps<MonScriptParameter>
{
    public MonScriptParameterMaps()
    {
        Table("MonScriptParameters");
        Map(x => x.ScriptI3D);
        Map(x => x.ParameterName);
        Map(x => x.DisplayName);
        Map(x => x.DefaultValue).Length(int.MaxValue);
        Map(x => x.IsRequired);
        Map(x => x.ValueType).CustomType<MonScriptParameterValueType>();
        Map(x => x.AssetManagementCustomCategoryColumnI3D).Nullable();
    }
}
