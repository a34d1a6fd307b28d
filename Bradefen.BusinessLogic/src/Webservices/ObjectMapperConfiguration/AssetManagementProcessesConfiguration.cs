/*
 * Registers one-way AutoMapper maps from the process, process-to-asset link and process items
 * entities to their DTOs.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Processes;
using Bradefen.Data.WebServices.Monitoring.Processes;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementProcessesConfiguration : Profile
    {
        public AssetManagementProcessesConfiguration() 
        {
            // This profile has no DTO-to-entity maps, so DTOs of these types cannot be mapped back
            // through it.
            CreateMap<AssetManagementProcessToAsset, AssetManagementProcessToAssetDTO>();
            CreateMap<AssetManagementProcess, AssetManagementProcessDTO>();
            CreateMap<AssetManagementProcessItems, AssetManagementProcessItemsDTO>();
        }
    }
}
