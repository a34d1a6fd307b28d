/*
 * Serializable workflow designer shape. It holds status, caption, shape ID, condition, position
 * and size on the designer, an optional process key and GUID, and a list of its properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Services.Workflows;

[Serializable]
public class WorkflowShape : BaseEntity
{
	/// <summary>
	/// Properties starts as an empty list, so properties can be added to a new shape without a null
	/// check.
	/// </summary>
	public WorkflowShape()
	{
		Properties = new List<WorkflowShapeProperty>();
	}

	[DataMember]
	public virtual int Status { get; set; }

	[DataMember]
	public virtual string Caption { get; set; }

	[DataMember]
	public virtual int ShapeID { get; set; }

	[DataMember]
	public virtual int Condition { get; set; }

	[DataMember]
	public virtual int DesignerShapeLeft { get; set; }

	[DataMember]
	public virtual int DesignerShapeTop { get; set; }

	[DataMember]
	public virtual int DesignerShapeWidth { get; set; }

	[DataMember]
	public virtual int DesignerShapeHeight { get; set; }

	[DataMember]
	public virtual IList<WorkflowShapeProperty> Properties { get; set; }

	[DataMember]
	public virtual int? WorkflowProcessI3D { get; set; }

	[DataMember]
	public virtual Guid? Guid { get; set; }
}
