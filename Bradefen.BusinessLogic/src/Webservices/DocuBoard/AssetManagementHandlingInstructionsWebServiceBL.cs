using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.DataProtectionPrivacy;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.DataProtectionPrivacy;
using TaldaLia.Bradefen.WebServices.Entities.DataProtectionPrivacy;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The data-protection handling instructions of customers, read by filter, saved and deleted as DTOs; the document of an
/// instruction is read and set apart from it.
/// </summary>
public class AssetManagementHandlingInstructionsWebServiceBL : BaseBL
{
    public AssetManagementHandlingInstructionsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementHandlingInstructionsDTO>>> GetHandlingInstructionsByFilter(HandlingInstructionsFilter filter)
    {
        if (filter == null)
            return Result<List<AssetManagementHandlingInstructionsDTO>>.AsError("No filter given.");

        var instructions = await Session.GetGenericDAO<AssetManagementHandlingInstructions>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementHandlingInstructionsDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementHandlingInstructions>, List<AssetManagementHandlingInstructionsDTO>>(instructions));
    }

    /// <summary>
    /// Saves the instructions (a new one when its I3D is not stored) and returns them as stored. The document's name and
    /// size stay as the document was set (<see cref="SetDocument"/>).
    /// </summary>
    public async Task<Result<List<AssetManagementHandlingInstructionsDTO>>> SaveOrUpdateHandlingInstructions(List<AssetManagementHandlingInstructionsDTO> instructions)
    {
        if (instructions is not { Count: > 0 })
            return Result<List<AssetManagementHandlingInstructionsDTO>>.AsError("No handling instruction given.");

        var dao = Session.GetGenericDAO<AssetManagementHandlingInstructions>();
        var saved = new List<AssetManagementHandlingInstructions>();
        foreach (var dto in instructions)
        {
            var entity = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            if (entity == null)
            {
                entity = ObjectMapper.Map<AssetManagementHandlingInstructionsDTO, AssetManagementHandlingInstructions>(dto);
                entity.I3D = 0;
                entity.DocumentName = null;
                entity.DocumentSize = null;
            }
            else
            {
                var (documentName, documentSize) = (entity.DocumentName, entity.DocumentSize);
                ObjectMapper.Map(dto, entity);
                (entity.DocumentName, entity.DocumentSize) = (documentName, documentSize);
            }
            saved.Add(await dao.SaveOrUpdate(entity));
        }
        return Result<List<AssetManagementHandlingInstructionsDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementHandlingInstructions>, List<AssetManagementHandlingInstructionsDTO>>(saved));
    }

    public async Task<Result> DeleteHandlingInstructions(HandlingInstructionsFilter filter)
    {
        // Only named instructions (by I3D or customer) are deleted, never the whole table.
        if (filter == null || (filter.I3Ds is not { Count: > 0 } && filter.CustomerI3Ds is not { Count: > 0 }))
            return Result.AsError("No handling instruction selected to delete.");

        await Session.GetGenericDAO<AssetManagementHandlingInstructions>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    /// <summary>
    /// The document of the instruction; an error when there is no such instruction.
    /// </summary>
    public async Task<Result<byte[]>> GetDocumentByFilter(int handlingInstructionI3D)
    {
        var loader = await Session.GetGenericDAO<AssetManagementHandlingInstructionsDocumentLoader>().GetById(handlingInstructionI3D);
        return loader == null
            ? Result<byte[]>.AsError($"Handling instruction {handlingInstructionI3D} not found.")
            : Result<byte[]>.AsSuccess(loader.Documents);
    }

    /// <summary>
    /// Stores the document of the instruction with its name and size (null removes it).
    /// </summary>
    public async Task<Result> SetDocument(int handlingInstructionI3D, byte[] document, string documentName)
    {
        var instruction = await Session.GetGenericDAO<AssetManagementHandlingInstructions>().GetById(handlingInstructionI3D);
        var loader = await Session.GetGenericDAO<AssetManagementHandlingInstructionsDocumentLoader>().GetById(handlingInstructionI3D);
        if (instruction == null || loader == null)
            return Result.AsError($"Handling instruction {handlingInstructionI3D} not found.");

        loader.Documents = document;
        await Session.GetGenericDAO<AssetManagementHandlingInstructionsDocumentLoader>().Update(loader);
        instruction.DocumentName = document == null ? null : documentName;
        instruction.DocumentSize = document?.Length;
        await Session.GetGenericDAO<AssetManagementHandlingInstructions>().Update(instruction);
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementHandlingInstructions, bool>> CreateFilterExpression(HandlingInstructionsFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var customerI3Ds = filter.CustomerI3Ds is { Count: > 0 } ? filter.CustomerI3Ds : null;
        return h => (i3Ds == null || i3Ds.Contains(h.I3D)) && (customerI3Ds == null || customerI3Ds.Contains(h.CustomerI3D));
    }
}
