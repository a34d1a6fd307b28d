/*
 * Defines AutoMapper maps that copy same-named members between mail scanner entities and their web
 * service DTOs, with profiles and tasks mapped in both directions.
 */
using AutoMapper;
using Bradefen.Data.Entities.MailScanner;
using TaldaLia.Bradefen.WebServices.Entities.MailScanner;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class MailScannerConfiguration : Profile
{
    public MailScannerConfiguration()
    {
        CreateMap<MailScannerProfile, MailScannerProfileDTO>();
        CreateMap<MailScannerProfileDTO, MailScannerProfile>();
        CreateMap<MailScannerTask, MailScannerTaskDTO>();
        CreateMap<MailScannerTaskDTO, MailScannerTask>();
        // Logs map from entity to DTO only; this profile gives no reverse map for them.
        CreateMap<MailScannerLog, MailScannerLogDTO>();
    }
}
