/*
 * Holds one log entry as a DataContract, keyed by the ProcessActivityI3D that AccountActivityDTO
 * and AccountActivitySearchItemDTO also carry.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Activities;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;

[DataContract]
public class AccountActivityProcessLogsDTO : BaseDTO
{
    [DataMember]
    public int ProcessActivityI3D { get; set; }

    /// <summary>
    /// AccountActivityKind is a nullable enum that sits beside the free string Kind, so an entry
    /// can have one, both or neither.
    /// </summary>
    [DataMember]
    public AccountActivityKind? AccountActivityKind { get; set; }

    [DataMember]
    public string Kind { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public int? ObjectI3D { get; set; }

    [DataMember]
    public int? ObjectKind { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public string? CreatedVersion { get; set; }
}
