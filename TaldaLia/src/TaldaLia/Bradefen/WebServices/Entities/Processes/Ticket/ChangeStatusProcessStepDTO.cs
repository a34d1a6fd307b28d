using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

/// <summary>
/// DTO for workflow steps of type ChangeStatus.
/// </summary>
[DataContract]
public class ChangeStatusProcessStepDTO : ProcessStepDTO
{
    /// <summary>
    /// This constructor does not run when WCF deserializes, so Kind then comes from the message.
    /// </summary>
    public ChangeStatusProcessStepDTO() : base()
    {
        Kind = WorkflowShapeKind.TicketProcessChangeStatus;
    }

    #region Properties

    [DataMember]
    public int NewStatusI3D { get; set; }
    #endregion
}

#region Maps

/// <summary>
/// Maps a ChangeStatusProcessStepDTO to Workflow Shape (and vice versa).
/// </summary>
public class ChangeStatusProcessStepMap : ProcessStepMap<ChangeStatusProcessStepDTO>
{
    public ChangeStatusProcessStepMap() : base()
    {
        // The enum value cast to int is the key that ties NewStatusI3D to its stored shape
        // property; changing it changes the mapping.
        Add((int)ChangeStatusPropertyKind.NewStatusI3D, f => f.NewStatusI3D);
    }

    /// <summary>
    /// Name given to a new step of this kind.
    /// </summary>
    public override string DefaultName
    {
        get
        {
            return "Status ändern auf ...";
        }
    }
}
#endregion
