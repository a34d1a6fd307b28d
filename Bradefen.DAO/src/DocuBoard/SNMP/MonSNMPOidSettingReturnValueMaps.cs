using Bradefen.Data.Entities.DocuBoard.SNMP;

namespace Bradefen.DAO.Mappings.DocuBoard.SNMP;

/// <summary>
/// A value an SNMP check can return, with its meaning: table MonSNMPOidSettingReturnValues (statement
/// AddTableMonSNMPOidSettingReturnValues of update script 50454); the check's key is mapped by the check.
/// </summary>
public class MonSNMPOidSettingReturnValueMaps : BaseMaps<MonSNMPOidSettingReturnValue>
{
    public MonSNMPOidSettingReturnValueMaps()
    {
        Table("MonSNMPOidSettingReturnValues");
        Map(x => x.Value);
        Map(x => x.Description);
    }
}
