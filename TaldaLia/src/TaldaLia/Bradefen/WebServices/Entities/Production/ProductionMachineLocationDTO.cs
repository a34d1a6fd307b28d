/*
 * A production machine location with its name, active flag, full name and an optional parent
 * location id, which lets locations nest.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production;

[DataContract]

public class ProductionMachineLocationDTO : BaseDTO
{

    #region data members

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public int? ParentProductionMachineLocationI3D { get; set; }

    [DataMember]
    public string FullName { get; set; }

    #endregion
}
