/*
 * Holds one optional list of item ids as a serializable data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.PasswordManager;

[DataContract]
public class PasswordManagerLogFilter
{
    [DataMember]
    public IList<int>? ItemI3Ds { get; set; }
}
