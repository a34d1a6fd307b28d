using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for user password breach information entry
/// </summary>
[DataContract]
public class AdUserPasswordBreachInformationDTO : BaseDTO
{
    /// <summary>
    /// is the password part of the most recent adUser information and therefore considered currently valid
    /// </summary>
    [DataMember]
    public bool CurrentlyApplied { get; set; }
    /// <summary>
    /// The amount of times this password has been breached so far
    /// </summary>
    [DataMember]
    public int BreachAmount { get; set; }
    /// <summary>
    /// Creation date
    /// </summary>
    [DataMember]
    public DateTime CreatedAt { get; set; }
}
