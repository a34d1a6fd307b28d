/*
 * Registers AutoMapper maps in both directions between BaseBranch and BranchPreviewDTO, matching
 * members by name with none ignored.
 */
using AutoMapper;
using Bradefen.Data.Entities.BranchArea;
using Bradefen.Data.WebServices.BranchArea;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class BranchAreaConfiguration : Profile
    {

        public BranchAreaConfiguration() 
        {
            CreateMap<BaseBranch, BranchPreviewDTO>();
            CreateMap<BranchPreviewDTO, BaseBranch>();
        }
    }
}
