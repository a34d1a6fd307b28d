/*
 * Describes a ticket workflow step that sends an e-mail with a subject, a body and To, CC and BCC
 * address lists. Its map class registers each of these five values with the step mapping under a
 * numeric key and supplies a German default caption.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

/// <summary>
/// DTO for workflow steps of type SendMail.
/// </summary>
[DataContract]
public class SendMailProcessStepDTO : ProcessStepDTO
{
    public SendMailProcessStepDTO() : base()
    {
        // Kind is set per subclass, so a mail step built in code always reports the send-mail
        // shape kind.
        Kind = WorkflowShapeKind.TicketProcessSendMail;
        // All three address lists start empty, so a new step serializes empty lists rather than
        // null. DataContractSerializer skips this constructor on deserialization.
        ReceiverAddresses = new List<string>();
        ReceiverAddressesCC = new List<string>();
        ReceiverAddressesBCC = new List<string>();
    }

    #region Properties

    [DataMember]
    public string Body { get; set; }

    [DataMember]
    public string Subject { get; set; }

    [DataMember]
    public List<string> ReceiverAddresses { get; set; }

    [DataMember]
    public List<string> ReceiverAddressesCC { get; set; }

    [DataMember]
    public List<string> ReceiverAddressesBCC { get; set; }
    #endregion
}

#region Maps

/// <summary>
/// Maps a SendMailProcessStepDTO to Workflow Shape (and vice versa).
/// </summary>
public class SendMailProcessStepMap : ProcessStepMap<SendMailProcessStepDTO>
{
    public SendMailProcessStepMap() : base()
    {
        // The keys come from TicketSendMailPropertyKind cast to int, and each one is paired with a
        // selector for the matching property.
        Add((int)TicketSendMailPropertyKind.Body, f => f.Body);
        Add((int)TicketSendMailPropertyKind.Subject, f => f.Subject);
        Add((int)TicketSendMailPropertyKind.ReceiverAddresses, f => f.ReceiverAddresses);
        Add((int)TicketSendMailPropertyKind.ReceiverAddressesCC, f => f.ReceiverAddressesCC);
        Add((int)TicketSendMailPropertyKind.ReceiverAddressesBCC, f => f.ReceiverAddressesBCC);
    }

    public override string DefaultName
    {
        get
        {
            return "E-Mail senden an ...";
        }
    }
}
#endregion
