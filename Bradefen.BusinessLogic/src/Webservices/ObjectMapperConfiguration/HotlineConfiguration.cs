/*
 * Registers two-way AutoMapper maps between hotline entities, their custom items and custom
 * categories, and the matching DTOs, each pair matching members by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Accounts.HotlineArea;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Data.WebServices.Accounts.HotlineArea;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class HotlineConfiguration : Profile
    {
        public HotlineConfiguration()
        {
            // Both directions are declared separately because AutoMapper builds no reverse map
            // unless asked.
            CreateMap<Hotline, HotlineDTO>();
            CreateMap<HotlineDTO, Hotline>();

            CreateMap<HotlineCustomItem, HotlineCustomItemDTO>();
            CreateMap<HotlineCustomItemDTO, HotlineCustomItem>();

            CreateMap<HotlineCustomCategory, HotlineCustomCategoryDTO>();
            CreateMap<HotlineCustomCategoryDTO, HotlineCustomCategory>();
        }
    }
}
