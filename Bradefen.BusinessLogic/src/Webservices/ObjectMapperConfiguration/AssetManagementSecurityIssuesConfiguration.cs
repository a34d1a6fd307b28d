/*
 * Registers two-way AutoMapper maps for security issues, CVE issue applications and CVE reference
 * links, each paired with its DTO. Every type is written with its full namespace. The maps
 * therefore do not depend on which imported namespace might hold a type of the same name.
 */
using AutoMapper;
using AutoMapper.Internal.Mappers;
using Bradefen.Data.Entities.DocuBoard;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class AssetManagementSecurityIssuesConfiguration : Profile
    {
        public AssetManagementSecurityIssuesConfiguration()
        {
            // Each pair declares the DTO-to-entity map before the entity-to-DTO map. Every member
            // is copied by matching name in both directions, with none ignored.
            CreateMap<Bradefen.Data.WebServices.DocuBoard.AssetManagementSecurityIssueDTO, Bradefen.Data.Entities.DocuBoard.AssetManagementSecurityIssue>();
            CreateMap<Bradefen.Data.Entities.DocuBoard.AssetManagementSecurityIssue, Bradefen.Data.WebServices.DocuBoard.AssetManagementSecurityIssueDTO>();
            CreateMap<Bradefen.Data.WebServices.DocuBoard.AssetManagementCveSecurityIssueApplicationDTO, Bradefen.Data.Entities.DocuBoard.AssetManagementCveSecurityIssueApplication>();
            CreateMap<Bradefen.Data.Entities.DocuBoard.AssetManagementCveSecurityIssueApplication, Bradefen.Data.WebServices.DocuBoard.AssetManagementCveSecurityIssueApplicationDTO>();
            CreateMap<Bradefen.Data.WebServices.DocuBoard.AssetManagementCveSecurityIssueReferenceLinkDTO, Bradefen.Data.Entities.DocuBoard.AssetManagementCveSecurityIssueReferenceLink>();
            CreateMap<Bradefen.Data.Entities.DocuBoard.AssetManagementCveSecurityIssueReferenceLink, Bradefen.Data.WebServices.DocuBoard.AssetManagementCveSecurityIssueReferenceLinkDTO>();
        }
    }
}
