/*
 * Registers AutoMapper maps in both directions between the short operating-system entity and its
 * DTO, matching members by name with none ignored.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Device;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementOSConfiguration : Profile
    {
        public AssetManagementOSConfiguration()
        {
            CreateMap<AssetManagementOsShort, AssetManagementOsShortDTO>();
            CreateMap<AssetManagementOsShortDTO, AssetManagementOsShort>();
        }
    }
}
