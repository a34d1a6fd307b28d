/*
 * Defines a one-way AutoMapper map from ticket process template folders to their web service DTO,
 * copying members matched by name.
 */
using AutoMapper;
using Bradefen.Data.Entities.CustomerArea.Support.TicketProcess;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

namespace Bradefen.BusinessLogic.WebServices.ObjectMapperConfiguration;

public class ProcessConfiguration : Profile
{
    public ProcessConfiguration()
    {
        CreateMap<TicketProcessTemplateFolder, TicketProcessTemplateFolderDTO>();
    }
}
