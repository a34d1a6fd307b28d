/*
 * Defines AutoMapper maps for material groups, secondary groups, their markups and daily revenue
 * figures, copying members matched by name between entities and web service DTOs.
 */
using AutoMapper;
using Bradefen.Data.Entities.Merchandise.Materialgroups;
using Bradefen.Data.Entities.Warehousing.InventoryManagement;
using Bradefen.Data.WebServices.Merchandise.MaterialGroups;
using Bradefen.Data.WebServices.Warehousing;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class MaterialGroupConfiguration : Profile
{
    public MaterialGroupConfiguration()
    {
        // Compact groups map only to preview DTOs, and there is no reverse map here, so a preview
        // cannot be mapped back to a compact entity through this profile.
        CreateMap<MaterialGroupCompact, MaterialGroupPreviewDTO>();
        CreateMap<MaterialGroup, MaterialGroupDTO>();
        CreateMap<MaterialGroupDTO, MaterialGroup>();
        CreateMap<SecondaryMaterialGroup, SecondaryMaterialGroupDTO>();
        CreateMap<SecondaryMaterialGroupDTO, SecondaryMaterialGroup>();
        CreateMap<SecondaryMaterialGroupCompact, SecondaryMaterialGroupPreviewDTO>();
        CreateMap<MaterialMarkup, MaterialMarkupDTO>();
        CreateMap<SecondaryMaterialMarkup, SecondaryMaterialMarkupDTO>();
        CreateMap<MaterialMarkupDTO, MaterialMarkup>();
        CreateMap<SecondaryMaterialMarkupDTO, SecondaryMaterialMarkup>();
        // Daily revenue and profit figures are mapped outward only in this profile.
        CreateMap<RevenueAndProfitPerDay, RevenueAndProfitPerDayDTO>();
    }
}
