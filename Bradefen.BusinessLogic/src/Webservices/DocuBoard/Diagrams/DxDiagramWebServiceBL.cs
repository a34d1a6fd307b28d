using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.DocuBoard.Diagrams;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Diagrams;

/// <summary>
/// The diagrams of the documentation (per customer, in folders) and the shapes (forms) they are
/// drawn with: read by filter, saved as lists, deleted. A filter list left null does not restrict;
/// a null entry in ParentI3Ds stands for the top level.
/// </summary>
public class DxDiagramWebServiceBL : BaseBL
{
    public DxDiagramWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<DxDiagramDTO>> GetDxDiagrams(DxDiagramFilter filter)
    {
        var diagrams = await Diagrams(filter).ToListAsync();
        return ObjectMapper.Map<List<DxDiagram>, List<DxDiagramDTO>>(diagrams);
    }

    public Task<List<DxDiagramDTO>> SaveOrUpdateDxDiagrams(List<DxDiagramDTO> diagrams)
    {
        return SaveOrUpdate<DxDiagram, DxDiagramDTO>(diagrams);
    }

    /// <summary>
    /// Deletes the diagrams that match the filter and returns their ids.
    /// </summary>
    public async Task<List<int>> DeleteDxDiagrams(DxDiagramFilter filter)
    {
        var i3Ds = await Diagrams(filter).Select(d => d.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<DxDiagram>().Delete(d => i3Ds.Contains(d.I3D));
        }
        return i3Ds;
    }

    public async Task<List<DxDiagramFolderDTO>> GetDxDiagramFolders(DxDiagramFilter filter)
    {
        var folders = await Folders(filter).ToListAsync();
        return ObjectMapper.Map<List<DxDiagramFolder>, List<DxDiagramFolderDTO>>(folders);
    }

    public Task<List<DxDiagramFolderDTO>> SaveOrUpdateDxDiagramFolders(List<DxDiagramFolderDTO> folders)
    {
        return SaveOrUpdate<DxDiagramFolder, DxDiagramFolderDTO>(folders);
    }

    /// <summary>
    /// Deletes the folders that match the filter and returns their ids.
    /// </summary>
    public async Task<List<int>> DeleteDxDiagramFolders(DxDiagramFilter filter)
    {
        var i3Ds = await Folders(filter).Select(f => f.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<DxDiagramFolder>().Delete(f => i3Ds.Contains(f.I3D));
        }
        return i3Ds;
    }

    /// <summary>
    /// The forms with the given ids (all when none are given); DontLoadVectorGraphics leaves out
    /// the form's drawing, DontLoadImages its image and preview.
    /// </summary>
    public async Task<List<DxDiagramFormDTO>> GetDxDiagramForms(DxDiagramFormFilter filter)
    {
        var query = Session.GetGenericDAO<DxDiagramForm>().Query();
        if (filter?.I3Ds != null) query = query.Where(f => filter.I3Ds.Contains(f.I3D));

        var forms = ObjectMapper.Map<List<DxDiagramForm>, List<DxDiagramFormDTO>>(await query.ToListAsync());
        foreach (var form in forms)
        {
            if (filter?.DontLoadVectorGraphics == true) form.Form = null;
            if (filter?.DontLoadImages == true)
            {
                form.FormImage = null;
                form.FormPreview = null;
            }
        }
        return forms;
    }

    public Task<List<DxDiagramFormDTO>> SaveOrUpdateDxDiagramForms(List<DxDiagramFormDTO> forms)
    {
        return SaveOrUpdate<DxDiagramForm, DxDiagramFormDTO>(forms);
    }

    public async Task DeleteDxDiagramForms(List<int> formI3Ds)
    {
        if (formI3Ds is { Count: > 0 })
        {
            await Session.GetGenericDAO<DxDiagramForm>().Delete(f => formI3Ds.Contains(f.I3D));
        }
    }

    private IQueryable<DxDiagram> Diagrams(DxDiagramFilter filter)
    {
        var query = Session.GetGenericDAO<DxDiagram>().Query();
        if (filter?.I3Ds != null) query = query.Where(d => filter.I3Ds.Contains(d.I3D));
        if (filter?.CustomerI3Ds != null) query = query.Where(d => filter.CustomerI3Ds.Contains(d.CustomerI3D));
        if (filter?.ParentI3Ds != null) query = query.Where(d => filter.ParentI3Ds.Contains(d.ParentFolderI3D));
        return query;
    }

    private IQueryable<DxDiagramFolder> Folders(DxDiagramFilter filter)
    {
        var query = Session.GetGenericDAO<DxDiagramFolder>().Query();
        if (filter?.I3Ds != null) query = query.Where(f => filter.I3Ds.Contains(f.I3D));
        if (filter?.CustomerI3Ds != null) query = query.Where(f => filter.CustomerI3Ds.Contains(f.CustomerI3D));
        if (filter?.ParentI3Ds != null) query = query.Where(f => filter.ParentI3Ds.Contains(f.ParentFolderI3D));
        return query;
    }

    private async Task<List<TDto>> SaveOrUpdate<TEntity, TDto>(List<TDto> items) where TEntity : BaseEntity
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var saved = new List<TDto>();
        foreach (var item in items ?? new List<TDto>())
        {
            saved.Add(ObjectMapper.Map<TEntity, TDto>(await dao.SaveOrUpdate(ObjectMapper.Map<TDto, TEntity>(item))));
        }
        return saved;
    }
}
