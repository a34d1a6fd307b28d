/*
 * Lets AutoMapper convert the device mapping detail entity to its DTO and back, matching members
 * by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementDeviceMappingDetailConfiguration : Profile
    {
        public AssetManagementDeviceMappingDetailConfiguration()
        {
            CreateMap<AssetManagementDeviceMappingDetail, AssetManagementDeviceMappingDetailDTO>();
            // Nothing is ignored here, so every DTO member with a matching entity name overwrites
            // that entity member.
            CreateMap<AssetManagementDeviceMappingDetailDTO, AssetManagementDeviceMappingDetail>();
        }
    }
}
