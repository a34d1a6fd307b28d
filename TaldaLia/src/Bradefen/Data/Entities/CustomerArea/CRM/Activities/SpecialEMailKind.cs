/*
 * Data contract pairing an optional special email kind with an optional object id.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities;

[DataContract]
public class SpecialEMailKind
{
    [DataMember]
    public SpecialEmailKinds? SpecialEmailKind { get; set; }

    [DataMember]
    public int? SpecialEMailObjectI3D { get; set; }
}
