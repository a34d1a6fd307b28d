/*
 * Reports an operation's outcome as three independent flags plus an optional message, so each flag
 * must be read on its own rather than inferred from another.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Repositories.Administration.BradefenConfigDb;

[DataContract]
public class BradefenConfigDbResult
{
    [DataMember]
    public bool OperationSuccessful { get; set; }

    [DataMember]
    public bool IsAvailable { get; set; }

    [DataMember]
    public bool UserNotEnoughRights { get; set; }

    [DataMember]
    public string? Message { get; set; }
}
