/*
 * Serializable property of a workflow shape, tied to it by ShapeI3D, with a kind and integer,
 * string and text parameters; the integer parameter is nullable.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Services.Workflows;

[Serializable]
public class WorkflowShapeProperty : BaseEntity
{
	[DataMember]
	public virtual int Status { get; set; }

	[DataMember]
	public virtual int ShapeI3D { get; set; }

	[DataMember]
	public virtual int Kind { get; set; }

	[DataMember]
	public virtual int? ParamInt { get; set; }

	[DataMember]
	public virtual string ParamString { get; set; }

	[DataMember]
	public virtual string ParamText { get; set; }
}
