/*
 * Describes a ticket workflow step that forwards a ticket to employees and departments, and
 * registers its settings with the step mapping under numeric keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

/// <summary>
/// DTO for workflow steps of type ForwardTicket.
/// </summary>
[DataContract]
public class ForwardTicketProcessStepDTO : ProcessStepDTO
{
    public ForwardTicketProcessStepDTO() : base()
    {
        // Each step subclass sets its own Kind in the constructor, so an instance built in code
        // always reports the shape kind that matches its type.
        Kind = WorkflowShapeKind.TicketProcessForwardTicket;
        // The lists start empty so a new step carries empty id lists, not null.
        // DataContractSerializer does not run constructors, so a deserialized instance gets only
        // what the data holds.
        EmployeeI3Ds = new List<int>();
        DepartmentI3Ds = new List<int>();
    }

    #region Properties

    [DataMember]
    public bool AutomaticForwarding { get; set; }

    [DataMember]
    public List<int> EmployeeI3Ds { get; set; }

    [DataMember]
    public List<int> DepartmentI3Ds { get; set; }
    #endregion
}

#region Maps

/// <summary>
/// Maps a ForwardTicketProcessStepDTO to Workflow Shape (and vice versa).
/// </summary>
public class ForwardTicketProcessStepMap : ProcessStepMap<ForwardTicketProcessStepDTO>
{
    public ForwardTicketProcessStepMap() : base()
    {
        // Each Add pairs a TicketForwardstepPropertyKind value, cast to int, with a property
        // selector, one for each of the three data members.
        Add((int)TicketForwardstepPropertyKind.AutomaticForwarding, f => f.AutomaticForwarding);
        Add((int)TicketForwardstepPropertyKind.EmployeeI3Ds, f => f.EmployeeI3Ds);
        Add((int)TicketForwardstepPropertyKind.DepartmentI3Ds, f => f.DepartmentI3Ds);
    }

    public override string DefaultName
    {
        get
        {
            return "Weiterleiten an ...";
        }
    }

}
#endregion
