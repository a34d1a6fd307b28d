/*
 * Registers AutoMapper maps in both directions between the asset management event log entity and
 * its DTO.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using Bradefen.Data.WebServices.Administration.AssetManagement;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementEventlogConfiguration : Profile
    {
        public AssetManagementEventlogConfiguration()
        {
            // The entity type is written with its full namespace even though that namespace is
            // also imported. The map behaves the same either way.
            CreateMap<Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents.AssetManagementEventlog, AssetManagementEventlogDTO>();
            CreateMap<AssetManagementEventlogDTO, Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents.AssetManagementEventlog>();
        }
    }
}
