/*
 * Filter for production machine kind step descriptions, using optional id arrays and an optional
 * active flag. Each criterion is nullable, so it can be left out.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Administration.Environment;
using Bradefen.Interfaces.Production;

namespace TaldaLia.Bradefen.WebServices.Entities.Production;

[DataContract]
public class ProductionMachineKindStepsDescriptionFilter
{
    #region data members

    [DataMember]
    public int[]? I3Ds { get; set; }

    [DataMember]
    public int[]? MachineKindI3Ds { get; set; }

    [DataMember]
    public bool? IsActive { get; set; }

    #endregion
}
