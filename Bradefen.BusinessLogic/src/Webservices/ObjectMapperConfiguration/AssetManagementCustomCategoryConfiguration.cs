/*
 * Registers AutoMapper maps in both directions between each of the four custom-category entity
 * types and its DTO. The maps take effect once this profile is added to a mapper configuration.
 */
using AutoMapper;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementCustomCategoryConfiguration : Profile
    {
        public AssetManagementCustomCategoryConfiguration() 
        {
            // Each CreateMap is one-way and matches members by name, so every pair needs one line
            // per direction. Removing either line of a pair breaks mapping in that direction only.
            CreateMap<AssetManagementCustomCategoryData, AssetManagementCustomCategoryDataDTO>();
            CreateMap<AssetManagementCustomCategoryDataDTO, AssetManagementCustomCategoryData>();
            CreateMap<AssetManagementCustomCategoryColumn, AssetManagementCustomCategoryColumnDTO>();
            CreateMap<AssetManagementCustomCategoryColumnDTO, AssetManagementCustomCategoryColumn>();
            CreateMap<AssetManagementCustomCategoryLayout, AssetManagementCustomCategoryLayoutDTO>();
            CreateMap<AssetManagementCustomCategoryLayoutDTO, AssetManagementCustomCategoryLayout>();
            CreateMap<AssetManagementCustomCategorySetting, AssetManagementCustomCategorySettingDTO>();
            CreateMap<AssetManagementCustomCategorySettingDTO, AssetManagementCustomCategorySetting>();
        }
    }
}
