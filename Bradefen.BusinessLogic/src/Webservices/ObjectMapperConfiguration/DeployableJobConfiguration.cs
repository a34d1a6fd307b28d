/*
 * Registers two-way AutoMapper maps between entities and DTOs for patch-management deployable
 * jobs, their assigned packages and objects, the assigned-packages overview and the installation
 * history, plus a general deployable job. Every pair matches members by name only. A property
 * renamed on one side keeps its default value in both directions until a ForMember rule pairs it.
 */
using AutoMapper;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class DeployableJobConfiguration : Profile
    {
        public DeployableJobConfiguration()
        {
            CreateMap<PatchManagementDeployableJob, PatchManagementDeployableJobDTO>();
            CreateMap<PatchManagementDeployableJobDTO, PatchManagementDeployableJob>();

            CreateMap<PatchManagementDeployableJobAssignedPackages, PatchManagementDeployableJobAssignedPackagesDTO>();
            CreateMap<PatchManagementDeployableJobAssignedPackagesDTO, PatchManagementDeployableJobAssignedPackages>();

            CreateMap<PatchManagementDeployableJobAssignedObject, PatchManagementDeployableJobAssignedObjectDTO>();
            CreateMap<PatchManagementDeployableJobAssignedObjectDTO, PatchManagementDeployableJobAssignedObject>();

            CreateMap<PatchManagementDeployableJobAssignedPackagesOverview, PatchManagementDeployableJobAssignedPackagesOverviewDTO>();
            CreateMap<PatchManagementDeployableJobAssignedPackagesOverviewDTO, PatchManagementDeployableJobAssignedPackagesOverview>();

            CreateMap<PatchManagementDeployableJobInstallationHistory, PatchManagementDeployableJobInstallationHistoryDTO>();
            CreateMap<PatchManagementDeployableJobInstallationHistoryDTO, PatchManagementDeployableJobInstallationHistory>();

            // Full namespaces are needed here because the namespaces holding DeployableJob and
            // DeployableJobDTO are not among the using directives above.
            CreateMap<Bradefen.Data.Entities.DocuBoard.DeployableJob, Bradefen.Data.WebServices.DocuBoard.DeployableJobDTO>();
            CreateMap<Bradefen.Data.WebServices.DocuBoard.DeployableJobDTO, Bradefen.Data.Entities.DocuBoard.DeployableJob>();
        }
    }
}
