/*
 * Criteria for querying machine locations: an optional id array, active flag, search text, a
 * SearchFullName switch and a parent location id.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production;

[DataContract]

public class ProductionMachineLocationFilter
{
    #region data members

    [DataMember]
    public int[]? I3Ds { get; set; }

    [DataMember]
    public bool? IsActive { get; set; }

    [DataMember]
    public string? SearchText { get; set; }
       
    [DataMember]
    public bool? SearchFullName { get; set; }

    [DataMember]
    public int? ParentProductionMachineLocationI3D { get; set; }

    #endregion
}
