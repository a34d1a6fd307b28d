/*
 * Serializable summary of one branch, also nested inside the material group account records.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BranchArea;

[DataContract]
public class BranchPreviewDTO : BaseDTO
{
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string BranchID { get; set; }

    [DataMember]
    public int Status { get; set; }

    /// <summary>
    /// Declared as int rather than bool, so callers compare it as a number.
    /// </summary>
    [DataMember]
    public int IsDefault { get; set; }

    [DataMember]
    public int CountryI3D { get; set; }
}
