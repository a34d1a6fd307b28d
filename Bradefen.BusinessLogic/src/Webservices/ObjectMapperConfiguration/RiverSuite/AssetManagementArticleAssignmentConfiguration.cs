/*
 * Registers AutoMapper maps in both directions between asset management article assignments and
 * their DTOs, so an assignment can be sent out and also rebuilt from a DTO.
 */
using AutoMapper;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration.RiverSuite;

public class AssetManagementArticleAssignmentConfiguration : Profile
{
    public AssetManagementArticleAssignmentConfiguration()
    {
        CreateMap<AssetManagementArticleAssignment, AssetManagementArticleAssignmentDTO>();

        CreateMap<AssetManagementArticleAssignmentDTO, AssetManagementArticleAssignment>();
    }
}
