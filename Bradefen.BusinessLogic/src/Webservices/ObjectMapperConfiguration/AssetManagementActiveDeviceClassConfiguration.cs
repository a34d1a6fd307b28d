/*
 * Registers a one-way AutoMapper map from the active device class entity to its DTO; this profile
 * gives no reverse map.
 */
using AutoMapper;

using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class AssetManagementActiveDeviceClassConfiguration : Profile
{
    public AssetManagementActiveDeviceClassConfiguration()
    {
        CreateMap<AssetManagementActiveDeviceClass, AssetManagementActiveDeviceClassDTO>();
    }
}
