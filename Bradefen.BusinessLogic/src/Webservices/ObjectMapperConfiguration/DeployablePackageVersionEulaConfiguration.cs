/*
 * Maps package-version EULA entities to DTOs and back by member name. Each direction has its own
 * CreateMap because AutoMapper maps are one-way.
 */
using AutoMapper;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class DeployablePackageVersionEulaConfiguration : Profile
    {
        public DeployablePackageVersionEulaConfiguration()
        {
            CreateMap<DeployablePackageVersionEula, DeployablePackageVersionEulaDTO>();
            CreateMap<DeployablePackageVersionEulaDTO, DeployablePackageVersionEula>();
        }
    }
}
