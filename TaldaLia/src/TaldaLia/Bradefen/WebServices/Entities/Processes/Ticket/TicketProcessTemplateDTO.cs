/*
 * Serializable ticket process template: the shared process name, steps and bindings, plus the
 * integer id of a folder.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

[DataContract]
public class TicketProcessTemplateDTO : ProcessDTO
{
    #region Properties

    [DataMember]
    public int FolderI3D { get; set; }

    #endregion
}
