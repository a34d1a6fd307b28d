using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

/// <summary>
/// The DTO class for instantiated ticket processes.
/// </summary>
[DataContract]
public class TicketProcessDTO : ProcessDTO
{
    #region Properties

    /// <summary>
    /// Ties the running ticket process to one helpdesk entry.
    /// </summary>
    [DataMember]
    public int HelpdeskI3D { get; set; }
    #endregion
}

/// <summary>
/// Mapping of the TicketProcessDTO to the corresponding database type.
/// </summary>
public class TicketProcessMap : ProcessMap<TicketProcessDTO>
{
    /// <summary>
    /// The process kind passed to the base identifies ticket processes in storage.
    /// </summary>
    public TicketProcessMap() : base(WorkflowProcessKind.TicketProcess)
    {
        // Only these three step types are registered in this map.
        AddStep<ChangeStatusProcessStepDTO>();
        AddStep<ForwardTicketProcessStepDTO>();
        AddStep<SendMailProcessStepDTO>();
    }
}
