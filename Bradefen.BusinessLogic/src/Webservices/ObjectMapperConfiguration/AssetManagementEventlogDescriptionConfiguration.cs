/*
 * Lets AutoMapper convert the event log description entity to its DTO and back, matching members
 * by name with no members ignored.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementEventlogDescriptionConfiguration : Profile
    {
        public AssetManagementEventlogDescriptionConfiguration()
        {
            CreateMap<AssetManagementEventlogDescription, AssetManagementEventlogDescriptionDTO>();
            // This direction turns incoming DTOs into entities, copying every member whose name
            // matches.
            CreateMap<AssetManagementEventlogDescriptionDTO, AssetManagementEventlogDescription>();
        }
    }
}
