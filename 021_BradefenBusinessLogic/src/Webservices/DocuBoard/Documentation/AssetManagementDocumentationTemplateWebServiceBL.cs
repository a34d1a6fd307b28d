using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Documentation;

/// <summary>
/// The documentation templates (each with its groups) that documentation pages of devices are built from.
/// </summary>
public class AssetManagementDocumentationTemplateWebServiceBL : BaseBL
{
    public AssetManagementDocumentationTemplateWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementDocumentationTemplateDTO>> GetAllDocumentationTemplates()
    {
        var templates = await Session.GetGenericDAO<AssetManagementDocumentationTemplate>().GetList();
        return ObjectMapper.Map<IList<AssetManagementDocumentationTemplate>, List<AssetManagementDocumentationTemplateDTO>>(templates);
    }
}
