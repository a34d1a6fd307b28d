using Bradefen.Data.Entities.DocuBoard.MonScripts;

namespace Bradefen.DAO.Mappings.DocuBoard.MonScripts;

/// <summary>
/// The value of a script parameter on one device. Names chosen here: table MonScriptParameterValues after MonScriptParameters,
/// columns after the properties.
/// </summary>
public class MonScriptParameterValueMaps : BaseMaps<MonScriptParameterValue>
{
    public MonScriptParameterValueMaps()
    {
        Table("MonScriptParameterValues");
        Map(x => x.ScriptParameterI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.Value).Length(int.MaxValue);
    }
}
