/*
 * Serializable description of one link between two process steps: the Guids of the steps it runs
 * from and to, its binding kind, connector type and caption.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes;

[DataContract]
public class ProcessBindingDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public Guid FromStep { get; set; }

    [DataMember]
    public Guid ToStep { get; set; }

    [DataMember]
    public BindingKind Kind { get; set; }

    [DataMember]
    public BindingConnectorType ConnectorType { get; set; }

    [DataMember]
    public string Caption { get; set; }

    #endregion
}
