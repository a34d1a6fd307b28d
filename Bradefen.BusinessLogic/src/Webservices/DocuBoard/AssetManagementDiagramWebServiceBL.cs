using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The customers' diagrams with their preview images, and the shapes of the diagram designer.
/// </summary>
public class AssetManagementDiagramWebServiceBL : BaseBL
{
    public AssetManagementDiagramWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Saves the diagram (a new one when its I3D is 0). Its previews are replaced by the given ones, or, without any
    /// given, by the images the diagram carries; a diagram without images keeps its stored previews.
    /// </summary>
    public async Task<Result> SaveDiagram(LoggedInUser user, AssetManagementDiagramDTO diagram, IList<AssetManagementDiagramPreview> previewImages)
    {
        if (diagram == null)
        {
            return Result.AsError("Nothing to save.");
        }
        if (user is { IsWebAccountLogin: true } && diagram.CustomerI3D != user.WebAccount.CustomerI3D)
        {
            return Result.AsError("The diagram belongs to another customer.");
        }

        var dao = Session.GetGenericDAO<AssetManagementDiagram>();
        var entity = (diagram.I3D > 0 ? await dao.GetById(diagram.I3D) : null) ?? new AssetManagementDiagram();
        entity.CustomerI3D = diagram.CustomerI3D;
        entity.Name = diagram.Name;
        entity.Description = diagram.Description;
        entity.DiagramData = diagram.DiagramData;
        entity = await dao.SaveOrUpdate(entity);
        diagram.I3D = entity.I3D;

        var previews = previewImages ?? diagram.Images?.Select(i => new AssetManagementDiagramPreview { Name = i.Name, Image = i.Image, ImageSmall = i.ImageSmall }).ToList();
        if (previews is { Count: > 0 })
        {
            var previewDAO = Session.GetGenericDAO<AssetManagementDiagramPreview>();
            await previewDAO.Delete(p => p.DiagramI3D == entity.I3D);
            foreach (var preview in previews)
            {
                preview.I3D = 0;
                preview.DiagramI3D = entity.I3D;
                await previewDAO.SaveOrUpdate(preview);
            }
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// The diagrams of the customer (when given), of the key (when given) and whose name or description contains the
    /// search text (when given); a web account gets its own customer's only. Preview images come along when asked for.
    /// </summary>
    public async Task<Result<List<AssetManagementDiagramDTO>>> LoadDiagrams(LoggedInUser user, int? customerI3D, string searchText, int? diagramI3D, bool includePreviewImages)
    {
        if (user is { IsWebAccountLogin: true })
        {
            customerI3D = user.WebAccount.CustomerI3D ?? -1;
        }

        var diagrams = await Session.GetGenericDAO<AssetManagementDiagram>().GetList(d =>
            (customerI3D == null || d.CustomerI3D == customerI3D)
            && (diagramI3D == null || d.I3D == diagramI3D)
            && (searchText == null || searchText == "" || d.Name.Contains(searchText) || d.Description.Contains(searchText)));
        var result = diagrams.Select(d => new AssetManagementDiagramDTO
        {
            I3D = d.I3D, CustomerI3D = d.CustomerI3D, Name = d.Name, Description = d.Description, DiagramData = d.DiagramData
        }).ToList();

        if (includePreviewImages && result.Count > 0)
        {
            var i3Ds = result.Select(d => d.I3D).ToList();
            var previews = (await Session.GetGenericDAO<AssetManagementDiagramPreview>().GetList(p => i3Ds.Contains(p.DiagramI3D))).ToLookup(p => p.DiagramI3D);
            foreach (var diagram in result)
            {
                diagram.Images = previews[diagram.I3D]
                    .Select(p => new AssetManagementDiagramPreviewDTO { I3D = p.I3D, Name = p.Name, Image = p.Image, ImageSmall = p.ImageSmall }).ToArray();
            }
        }

        return Result<List<AssetManagementDiagramDTO>>.AsSuccess(result);
    }

    public async Task<Result<DiagramShapeDTO>> SaveDiagramShape(DiagramShapeDTO shape)
    {
        if (shape == null)
        {
            return Result<DiagramShapeDTO>.AsError("Nothing to save.");
        }

        var saved = await Session.GetGenericDAO<DiagramShape>().SaveOrUpdate(new DiagramShape { I3D = shape.I3D, Data = shape.Data });
        return Result<DiagramShapeDTO>.AsSuccess(new DiagramShapeDTO { I3D = saved.I3D, Data = saved.Data });
    }

    /// <summary>
    /// Deletes the shape with the DTO's key.
    /// </summary>
    public async Task<Result> DeleteDiagramShape(DiagramShapeDTO shape)
    {
        if (shape is not { I3D: > 0 })
        {
            return Result.AsError("No diagram shape selected to delete.");
        }

        await Session.GetGenericDAO<DiagramShape>().Delete(s => s.I3D == shape.I3D);
        return Result.AsSuccess();
    }

    public async Task<Result<List<DiagramShapeDTO>>> GetDiagramShapes()
    {
        var shapes = await Session.GetGenericDAO<DiagramShape>().GetList();
        return Result<List<DiagramShapeDTO>>.AsSuccess(shapes.Select(s => new DiagramShapeDTO { I3D = s.I3D, Data = s.Data }).ToList());
    }
}
