/*
 * Registers AutoMapper maps between mail entities and web-service DTOs: two-way for templates,
 * bodies and inline images, and one-way to DTOs for relationship kinds.
 */
using AutoMapper;
using Bradefen.Data.Entities.Mail.Templates;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Interfaces.Mail;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration
{
    public class MailConfiguration : Profile
    {
        public MailConfiguration()
        {
            CreateMap<MailTemplate, MailTemplateDTO>();
            CreateMap<MailTemplateDTO, MailTemplate>();

            CreateMap<MailBodyDTO, BradefenMailBody>();
            CreateMap<BradefenMailBody, MailBodyDTO>();

            CreateMap<BradefenInlineImageAttachment, HtmlImageDTO>();
            // Both lambda parameters, the source and the resolution context, go unused despite
            // their type-like names. Each mapping starts from a parameterless
            // BradefenInlineImageAttachment, then fills its members by name.
            CreateMap<HtmlImageDTO, BradefenInlineImageAttachment>().ConstructUsing((HtmlImageDTO, IBradefenInlineImageAttachment) =>
            {
                return new BradefenInlineImageAttachment();
            });

            CreateMap<MailTemplateRelationshipKind, MailTemplateRelationshipKindDTO>();
            CreateMap<ContactToMailTemplateRelationshipKind, ContactToMailTemplateRelationshipKindDTO>();
        }
    }
}
