/*
 * Maps partner entities, partner items and item collections to their DTOs for AutoMapper, in one
 * direction only.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;
using Bradefen.Data.WebServices.Monitoring.Partners;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementPartnerConfiguration : Profile
    {
        public AssetManagementPartnerConfiguration() 
        {
            // Items is ignored, so the mapper does not fill the DTO's Items. It keeps whatever
            // value the DTO has after construction.
            CreateMap<AssetManagementPartner, AssetManagementPartnerDTO>().ForMember(x => x.Items, x => x.Ignore());
            CreateMap<AssetManagementPartnerItem, AssetManagementPartnerItemDTO>();
            CreateMap<AssetManagementPartnerItems, AssetManagementPartnerItemsDTO>();
        }
    }
}
