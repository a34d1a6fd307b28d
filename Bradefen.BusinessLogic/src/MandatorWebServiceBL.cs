using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.MandatoryArea;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Data.WebServices.Administration.MandatoryArea;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic;

/// <summary>
/// The mandators (companies) of the installation for remote clients; the current one is the one marked Default.
/// </summary>
public class MandatorWebServiceBL : BaseBL
{
    public MandatorWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The logo (first picture) of the current mandator; null when there is none.
    /// </summary>
    public async Task<byte[]> GetLogoFromCurrentMandator(AppUser appUser)
    {
        return (await GetCurrentMandator())?.PictureOne;
    }

    public async Task<MandatoryDTO> GetMandatoryData()
    {
        var mandator = await GetCurrentMandator();
        return mandator == null ? null : ToDTO<MandatoryDTO>(mandator);
    }

    public async Task<List<MandatoryExtendedDTO>> GetAllMandatoryExtended()
    {
        var mandators = await Session.GetGenericDAO<MandatoryExtended>().GetList();
        return mandators.Select(ToDTO<MandatoryExtendedDTO>).ToList();
    }

    /// <summary>
    /// Saves the mandator (a new one when its I3D is unknown) and returns it as stored.
    /// </summary>
    public async Task<Result<MandatoryExtendedDTO>> SaveMandatoryExtended(MandatoryExtendedDTO dto)
    {
        if (dto == null)
            return Result<MandatoryExtendedDTO>.AsError("Kein Mandant angegeben.");

        var dao = Session.GetGenericDAO<MandatoryExtended>();
        var stored = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
        var mandator = ObjectMapper.Map(dto, stored ?? new MandatoryExtended());
        if (stored == null)
            mandator.I3D = 0;
        mandator.Hompage = dto.Homepage;
        return Result<MandatoryExtendedDTO>.AsSuccess(ToDTO<MandatoryExtendedDTO>(await dao.SaveOrUpdate(mandator)));
    }

    // The entity spells the homepage "Hompage", so that one field is copied by hand.
    private static T ToDTO<T>(MandatoryExtended mandator) where T : MandatoryDTO
    {
        var dto = ObjectMapper.Map<MandatoryExtended, T>(mandator);
        dto.Homepage = mandator.Hompage;
        return dto;
    }

    private async Task<MandatoryExtended> GetCurrentMandator()
    {
        return (await Session.GetGenericDAO<MandatoryExtended>().GetList(m => m.Default == 1)).FirstOrDefault();
    }
}
