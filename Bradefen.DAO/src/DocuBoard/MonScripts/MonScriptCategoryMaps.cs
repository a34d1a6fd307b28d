using Bradefen.Data.Entities.DocuBoard.MonScripts;

namespace Bradefen.DAO.Mappings.DocuBoard.MonScripts;

/// <summary>
/// A category of monitoring scripts: table MonScriptCategories (statement CreateMonScriptCategories); its columns carry the
/// names of the properties.
/// </summary>
public class MonScriptCategoryMaps : BaseMaps<MonScriptCategory>
{
    public MonScriptCategoryMaps()
    {
        Table("MonScriptCategories");
        Map(x => x.Name);
        Map(x => x.Description);
    }
}
