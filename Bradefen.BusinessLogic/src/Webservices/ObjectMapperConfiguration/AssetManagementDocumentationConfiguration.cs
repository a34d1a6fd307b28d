/*
 * Gives AutoMapper entity-to-DTO maps for the documentation model, its groups, files, versions,
 * templates and template groups.
 */
using AutoMapper;
using Bradefen.Data.Entities.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementDocumentationConfiguration : Profile
    {
        public AssetManagementDocumentationConfiguration()
        {
            // All six maps run only from entity to DTO. AutoMapper uses a registered map whenever
            // it meets a member of that type, so if a mapped object holds members of the other
            // types, they are converted through these maps as well.
            CreateMap<AssetManagementDocumentation, AssetManagementDocumentationDTO>();
            CreateMap<AssetManagementDocumentationGroup, AssetManagementDocumentationGroupDTO>();
            CreateMap<AssetManagementDocumentationFile, AssetManagementDocumentationFileDTO>();
            CreateMap<AssetManagementDocumentationVersion, AssetManagementDocumentationVersionDTO>();
            CreateMap<AssetManagementDocumentationTemplate, AssetManagementDocumentationTemplateDTO>();
            CreateMap<AssetManagementDocumentationTemplateGroup, AssetManagementDocumentationTemplateGroupDTO>();
        }
    }
}
