/*
 * Pairs one optional item id with an optional list of property value ids, both serialized as data
 * members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.PasswordManager;

[DataContract]
public class PasswordManagerPropertyValueSealInformationFilter
{
    [DataMember]
    public int? ItemI3D { get; set; }

    [DataMember]
    public List<int>? PropertyValueI3DsInts { get; set; }
}
