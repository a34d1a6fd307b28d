/*
 * Holds a default-only flag, an optional status number and a company id list, which starts as null
 * on a new instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Repositories.Administration.CompanyInformations;

[DataContract]
public class CompanyFilter
{
    [DataMember]
    public bool OnlyDefault { get; set; }

    [DataMember]
    public int? Status { get; set; }

    [DataMember]
    public IList<int> CompanyI3Ds { get; set; }
}
