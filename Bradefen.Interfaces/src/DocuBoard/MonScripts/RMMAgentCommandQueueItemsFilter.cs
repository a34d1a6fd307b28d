/*
 * Serializable criteria for queued RMMAgent commands: customer and device id lists, ticket and
 * script id lists of int? that may hold nulls, and an optional command type, state and executed
 * date.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts;

[DataContract]
public class RMMAgentCommandQueueItemsFilter
{
    [DataMember]
    public CommandType? CommandType { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public List<int> DeviceI3Ds { get; set; }

    [DataMember]
    public List<int?> TicketI3Ds { get; set; }

    [DataMember]
    public List<int?> ScriptI3Ds { get; set; }

    [DataMember]
    public CommandState? State { get; set; }

    [DataMember]
    public DateTime? ExecutedDate { get; set; }
}
