/*
 * Holds the criteria for selecting contracts: the I3Ds, Numbers, ReferenceNumbers and CustomerI3Ds
 * lists, plus one AdditionalTextSearchText string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.CustomerAssets.Contracts;

[DataContract]
public class ContractFilter
{
    /// <summary>
    /// No list is initialized, so each one is null until it is set.
    /// </summary>
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> Numbers { get; set; }

    [DataMember]
    public List<string> ReferenceNumbers { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public string AdditionalTextSearchText { get; set; }
}
