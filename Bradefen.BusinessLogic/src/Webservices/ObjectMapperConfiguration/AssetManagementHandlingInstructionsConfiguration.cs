/*
 * Registers two-way AutoMapper maps between the asset handling instructions entity from the
 * data-protection area and its DTO.
 */
using AutoMapper;
using Bradefen.Data.Entities.DocuBoard.DataProtectionPrivacy;
using TaldaLia.Bradefen.WebServices.Entities.DataProtectionPrivacy;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementHandlingInstructionsConfiguration : Profile
    {
        public AssetManagementHandlingInstructionsConfiguration()
        {
            CreateMap<AssetManagementHandlingInstructions, AssetManagementHandlingInstructionsDTO>();
            // Without this reverse line, mapping a DTO to the entity would fail at run time with a
            // missing type map error.
            CreateMap<AssetManagementHandlingInstructionsDTO, AssetManagementHandlingInstructions>();
        }
    }
}
