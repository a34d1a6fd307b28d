using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.DAO.Mappings.DocuBoard.MonScripts;

/// <summary>
/// A monitoring script: table MonScripts (statement CreateMonScripts; UniqueId added by update script 50732); the
/// other columns carry the names of the properties.
/// </summary>
public class MonScriptMaps : BaseMaps<MonScript>
{
    public MonScriptMaps()
    {
        Table("MonScripts");
        Map(x => x.MonScriptCategoryI3D);
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.ScriptKind).CustomType<MonScriptKind>();
        Map(x => x.ScriptType).CustomType<MonScriptType>();
        Map(x => x.Script).Length(int.MaxValue);
        Map(x => x.ExitCodeSuccess);
        Map(x => x.ExitCodeWarning);
        Map(x => x.ExitCodeError);
        Map(x => x.IsSelfHeal);
        Map(x => x.SelfHealingScript).Length(int.MaxValue);
        Map(x => x.SelfHealingExitCodeSuccess);
        Map(x => x.SelfHealingExitCodeError);
        Map(x => x.ThirdPartyIdentifier);
        Map(x => x.ArticleCode);
        Map(x => x.UniqueId).Length(128);
    }
}
