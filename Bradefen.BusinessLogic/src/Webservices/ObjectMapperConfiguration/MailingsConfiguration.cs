/*
 * Defines AutoMapper maps between mailing entities and their web service DTOs, with members
 * matched by name. Seven entity types map in both directions, so a DTO sent back can be turned
 * into its entity again.
 */
using AutoMapper;
using Bradefen.Data.Entities.Mailings;
using TaldaLia.Bradefen.WebServices.Entities.Mailings;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class MailingsConfiguration : Profile
{
    public MailingsConfiguration()
    {
        CreateMap<Mailing, MailingDTO>();
        CreateMap<MailingDTO, Mailing>();

        CreateMap<MailingAttachments, MailingAttachmentsDTO>();
        CreateMap<MailingAttachmentsDTO, MailingAttachments>();

        CreateMap<MailingData, MailingDataDTO>();
        CreateMap<MailingDataDTO, MailingData>();

        CreateMap<MailingParticipation, MailingParticipationDTO>();
        CreateMap<MailingParticipationDTO, MailingParticipation>();

        CreateMap<MailingTemplates, MailingTemplatesDTO>();
        CreateMap<MailingTemplatesDTO, MailingTemplates>();

        CreateMap<MailingTexts, MailingTextsDTO>();
        CreateMap<MailingTextsDTO, MailingTexts>();

        CreateMap<MailingToCustomer, MailingToCustomerDTO>();
        CreateMap<MailingToCustomerDTO, MailingToCustomer>();
        
        // The data-to-relationship-kind link maps outward only, so this profile can produce the
        // DTO but gives no map to read one back into an entity.
        CreateMap<MailingDataToRelationshipKind, MailingDataToRelationshipKindDTO>();

    }
}
