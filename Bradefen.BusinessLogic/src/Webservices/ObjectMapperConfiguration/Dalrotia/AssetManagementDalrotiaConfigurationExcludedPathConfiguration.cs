/*
 * Maps Dalrotia excluded-path records between entity and DTO in both directions by member name,
 * held in a separate Profile next to the main Dalrotia profile in the same namespace.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using Bradefen.Data.Entities.Dalrotia;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.Dalrotia
{
    public class AssetManagementDalrotiaConfigurationExcludedPathConfiguration : Profile
    {
        public AssetManagementDalrotiaConfigurationExcludedPathConfiguration()
        {
            CreateMap<AssetManagementDalrotiaConfigurationExcludedPath, AssetManagementDalrotiaConfigurationExcludedPathDTO>();
            CreateMap<AssetManagementDalrotiaConfigurationExcludedPathDTO, AssetManagementDalrotiaConfigurationExcludedPath>();
        }
    }
}
