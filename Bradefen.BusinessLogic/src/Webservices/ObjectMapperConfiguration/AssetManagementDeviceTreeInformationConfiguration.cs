/*
 * Registers a single, one-way AutoMapper map from the device tree information entity to its DTO,
 * so a DTO cannot be mapped back through this profile.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementDeviceTreeInformationConfiguration : Profile
    {
        public AssetManagementDeviceTreeInformationConfiguration()
        {
            CreateMap<AssetManagementDeviceTreeInformation, AssetManagementDeviceTreeInformationDTO>();
        }
    }
}
