using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes;

/// <summary>
/// A base definition of the DTO class, descendants of this one describe specific processes.
/// </summary>
[DataContract]
public abstract class ProcessDTO : BaseDTO
{
    #region Properties

    /// <summary>
    /// Abstract base, so only the derived process kinds are sent.
    /// </summary>
    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// Lists are not initialized here, so either may be null after deserialization.
    /// </summary>
    [DataMember]
    public List<ProcessStepDTO> Steps { get; set; }

    [DataMember]
    public List<ProcessBindingDTO> Bindings { get; set; }
    #endregion
}
