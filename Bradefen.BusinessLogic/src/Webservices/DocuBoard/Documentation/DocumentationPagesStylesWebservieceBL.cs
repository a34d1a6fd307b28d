using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Documentation;

/// <summary>
/// The page styles of documentations: a name, a default font and the table and header style they use.
/// </summary>
public class DocumentationPagesStylesWebservieceBL : BaseBL
{
    public DocumentationPagesStylesWebservieceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A filter field left null does not restrict by that field.
    /// </summary>
    public async Task<List<DocumentationPagesStylesDTO>> GetDocumentationPageStylesByFilter(DocumentationPagesStylesFilter filter)
    {
        var query = Session.GetGenericDAO<DocumentationPagesStyles>().Query();
        if (filter?.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter?.IsDefault != null) query = query.Where(s => s.IsDefault == filter.IsDefault.Value);

        var styles = await query.ToListAsync();
        return ObjectMapper.Map<List<DocumentationPagesStyles>, List<DocumentationPagesStylesDTO>>(styles);
    }

    /// <summary>
    /// The style is stored as changed by the given user now.
    /// </summary>
    public async Task<DocumentationPagesStylesDTO> SaveOrUpdateDocumentationPagesStyles(DocumentationPagesStylesDTO style, AppUser user)
    {
        var entity = ObjectMapper.Map<DocumentationPagesStylesDTO, DocumentationPagesStyles>(style);
        entity.ChangedBy = user.I3D;
        entity.ChangedAt = DateTime.Now;

        var saved = await Session.GetGenericDAO<DocumentationPagesStyles>().SaveOrUpdate(entity);
        return ObjectMapper.Map<DocumentationPagesStyles, DocumentationPagesStylesDTO>(saved);
    }

    public Task<int> DeleteDocumentationPagesStylesByFilter(DocumentationPagesStylesFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var isDefault = filter?.IsDefault;
        return Session.GetGenericDAO<DocumentationPagesStyles>()
            .Delete(s => (i3Ds == null || i3Ds.Contains(s.I3D)) && (isDefault == null || s.IsDefault == isDefault.Value));
    }
}
