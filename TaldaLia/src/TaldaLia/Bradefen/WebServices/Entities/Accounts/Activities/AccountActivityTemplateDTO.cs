/*
 * Stores an activity template as a nullable BradefenObjectKindNumeric and ObjectI3D pair, with a
 * Configuration string that this type does not parse.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;

[DataContract]
public class AccountActivityTemplateDTO : BaseDTO
{
    [DataMember]
    public BradefenObjectKindNumeric? ObjectKind { get; set; }

    [DataMember]
    public int? ObjectI3D { get; set; }

    [DataMember]
    public string? Configuration { get; set; }
}
