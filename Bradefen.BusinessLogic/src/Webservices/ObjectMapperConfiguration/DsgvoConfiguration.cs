/*
 * Registers AutoMapper maps between three entity types and their DTOs, copying properties by
 * matching names; the maps take effect once AutoMapper loads this profile into its configuration.
 */
using AutoMapper;
using Bradefen.Data.Entities.Administration.Documents.Dsgvo;
using Bradefen.Data.WebServices.Administration.Documents.Dsgvo;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class DsgvoConfiguration : Profile
{
    public DsgvoConfiguration()
    {
        CreateMap<OrderProcessingContractTemplate, OrderProcessingContractTemplateDTO>();
        // CreateMap works in one direction only, so each reverse map is declared on its own line;
        // removing one makes that conversion throw at run time.
        CreateMap<OrderProcessingContractTemplateDTO, OrderProcessingContractTemplate>();
        CreateMap<OnlinePdfDocument, OnlinePdfDocumentDTO>();
        CreateMap<OnlinePdfDocumentDTO, OnlinePdfDocument>();
        CreateMap<AccountOrderProcessingContract, AccountOrderProcessingContractDTO>();
        CreateMap<AccountOrderProcessingContractDTO, AccountOrderProcessingContract>();
    }
}
