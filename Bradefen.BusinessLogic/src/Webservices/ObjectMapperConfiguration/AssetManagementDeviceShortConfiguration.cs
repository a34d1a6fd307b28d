/*
 * Registers two-way AutoMapper maps for the short device form and for the device last-update
 * record, each paired with its DTO.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementDeviceShortConfiguration : Profile
    {
        public AssetManagementDeviceShortConfiguration()
        {
            CreateMap<AssetManagementDeviceShort, AssetManagementDeviceShortDTO>();
            CreateMap<AssetManagementDeviceShortDTO, AssetManagementDeviceShort>();
            // For this pair the DTO-to-entity map is declared first. The order of CreateMap calls
            // does not matter, because AutoMapper builds all maps when the configuration is
            // created.
            CreateMap<AssetManagementDeviceLastUpdateEntityDTO, AssetManagementDeviceLastUpdateEntity>();
            CreateMap<AssetManagementDeviceLastUpdateEntity, AssetManagementDeviceLastUpdateEntityDTO>();
        }
    }
}
