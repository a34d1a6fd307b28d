/*
 * Registers AutoMapper maps in both directions between the application medium entity and its DTO,
 * copying members by name with none ignored.
 */
using AutoMapper;

using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class AssetManagementApplicationConfiguration : Profile
{
    public AssetManagementApplicationConfiguration()
    {
        CreateMap<AssetManagementApplicationMedium, AssetManagementApplicationMediumDTO>();
        CreateMap<AssetManagementApplicationMediumDTO, AssetManagementApplicationMedium>();
    }
}
