/*
 * Serializable workflow process record with an integer status, kind and owner, a caption, an
 * optional linked object key and kind, and active and deleted flags.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Services.Workflows;

[Serializable]
public class WorkflowProcess : BaseEntity
{
    [DataMember] public virtual int Status { get; set; }
    [DataMember] public virtual string Caption { get; set; }
    [DataMember] public virtual int OwnerI3D { get; set; }
    [DataMember] public virtual int Kind { get; set; }
    [DataMember] public virtual bool IsActive { get; set; }
    [DataMember] public virtual int? ObjectI3D { get; set; }
    [DataMember] public virtual int? ObjectKind { get; set; }
    [DataMember] public virtual bool IsDeleted { get; set; }
}
