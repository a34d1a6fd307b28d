using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes;

/// <summary>
/// A base definition of the DTO class, descendants of this one describe specific process steps.
/// </summary>
[DataContract]
public abstract class ProcessStepDTO : BaseDTO
{
    #region Properties

    //Frontent identifier
    [DataMember]
    public Guid BindingGuid { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public bool IsCurrent { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public double LocationX { get; set; }

    /// <summary>
    /// Canvas coordinates as doubles; no range is enforced here.
    /// </summary>
    [DataMember]
    public double LocationY { get; set; }

    /// <summary>
    /// Set by each derived step's constructor; a deserialized instance takes the value sent on the
    /// wire instead.
    /// </summary>
    [DataMember]
    public WorkflowShapeKind Kind { get; set; }
    #endregion
}
