/*
 * Serializable data contract that adds status, caption, owner, kind, active flag and optional
 * object link fields to what BaseDTO supplies. It has no logic.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Services.Workflows;

[Serializable]
[DataContract]
public class WorkflowProcessDTO : BaseDTO
{
    [DataMember]
    public int Status { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public int OwnerI3D { get; set; }

    [DataMember]
    public int Kind { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    /// <summary>
    /// ObjectI3D and ObjectKind are nullable independently, and nothing here forces them to be set
    /// or cleared together.
    /// </summary>
    [DataMember]
    public int? ObjectI3D { get; set; }

    [DataMember]
    public int? ObjectKind { get; set; }

    /// <summary>
    /// Declared virtual, unlike the other members, so a derived DTO may override it.
    /// </summary>
    [DataMember]
    public virtual bool IsDeleted { get; set; }

    [DataMember]
    public string PreviousCaption { get; set; }
}
