/*
 * Gives web service callers the documentation templates and two kinds of design settings for
 * documentation pages: table styles and header styles. Templates are only read in full. Each style
 * kind has a filtered read, a batch save that stamps the changing user and time on every entry,
 * and a delete by filter. Both style kinds follow the same pattern, in which a null id list in the
 * filter stands for every entry.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.Documentation;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings;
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
        // All templates are loaded without any filter or ordering and are mapped to DTOs in one
        // step.
        var templates = await Session.GetGenericDAO<AssetManagementDocumentationTemplate>().GetList();
        return ObjectMapper.Map<IList<AssetManagementDocumentationTemplate>, List<AssetManagementDocumentationTemplateDTO>>(templates);
    }

    public async Task<List<DocumentationPagesTableStyleDTO>> GetAssetManagementDocumentationDesignSettingsTableObjectsByFilter(DocumentationPagesTableStyleFilter filter)
    {
        var query = Session.GetGenericDAO<DocumentationPagesTableStyle>().Query();
        // Without ids in the filter every table style is returned; an empty list, unlike null,
        // matches none.
        if (filter?.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        return ObjectMapper.Map<List<DocumentationPagesTableStyle>, List<DocumentationPagesTableStyleDTO>>(await query.ToListAsync());
    }

    /// <summary>
    /// Each table style is stored as changed by the given user now.
    /// </summary>
    public async Task<List<DocumentationPagesTableStyleDTO>> SaveOrUpdateDocumentationDesignSettingsTable(List<DocumentationPagesTableStyleDTO> styles, AppUser user)
    {
        var result = new List<DocumentationPagesTableStyleDTO>();
        // A null list returns an empty result; user is read for each style, so it must be set
        // whenever styles has entries.
        foreach (var dto in styles ?? new List<DocumentationPagesTableStyleDTO>())
        {
            // The whole DTO, its id included, is mapped, so the id sent decides through
            // SaveOrUpdate which style is written, and any audit values sent by the caller are
            // overwritten below.
            var entity = ObjectMapper.Map<DocumentationPagesTableStyleDTO, DocumentationPagesTableStyle>(dto);
            entity.ChangedBy = user.I3D;
            entity.ChangedAt = DateTime.Now;
            var saved = await Session.GetGenericDAO<DocumentationPagesTableStyle>().SaveOrUpdate(entity);
            result.Add(ObjectMapper.Map<DocumentationPagesTableStyle, DocumentationPagesTableStyleDTO>(saved));
        }
        return result;
    }

    public Task<int> DeleteAssetManagementDocumentationDesignSettingsTableObjectsByFilter(DocumentationPagesTableStyleFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        // A null filter or a null id list makes the predicate true for every row, so every table
        // style is deleted; an empty list deletes none.
        return Session.GetGenericDAO<DocumentationPagesTableStyle>().Delete(s => i3Ds == null || i3Ds.Contains(s.I3D));
    }

    public async Task<List<DocumentationPagesHeaderStyleDTO>> GetAssetManagementDocumentationDesignHeaderObjectsByFilter(DocumentationPagesHeaderStyleFilter filter)
    {
        var query = Session.GetGenericDAO<DocumentationPagesHeaderStyle>().Query();
        // As with table styles, null ids return every header style and an empty list returns none.
        if (filter?.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        return ObjectMapper.Map<List<DocumentationPagesHeaderStyle>, List<DocumentationPagesHeaderStyleDTO>>(await query.ToListAsync());
    }

    /// <summary>
    /// Each header style is stored as changed by the given user now.
    /// </summary>
    public async Task<List<DocumentationPagesHeaderStyleDTO>> SaveOrUpdateAssetManagementDocumentationDesignHeaderObjects(List<DocumentationPagesHeaderStyleDTO> styles, AppUser user)
    {
        var result = new List<DocumentationPagesHeaderStyleDTO>();
        // Uses the same per-entry stamping as the table styles: each header style gets the user's
        // I3D and the current time and is then saved on its own, in input order.
        foreach (var dto in styles ?? new List<DocumentationPagesHeaderStyleDTO>())
        {
            var entity = ObjectMapper.Map<DocumentationPagesHeaderStyleDTO, DocumentationPagesHeaderStyle>(dto);
            entity.ChangedBy = user.I3D;
            entity.ChangedAt = DateTime.Now;
            var saved = await Session.GetGenericDAO<DocumentationPagesHeaderStyle>().SaveOrUpdate(entity);
            result.Add(ObjectMapper.Map<DocumentationPagesHeaderStyle, DocumentationPagesHeaderStyleDTO>(saved));
        }
        return result;
    }

    public Task<int> DeleteAssetManagementDocumentationDesignHeaderObjectsByFilter(DocumentationPagesHeaderStyleFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        // Null ids delete every header style; otherwise only the listed ids are deleted.
        return Session.GetGenericDAO<DocumentationPagesHeaderStyle>().Delete(s => i3Ds == null || i3Ds.Contains(s.I3D));
    }
}
