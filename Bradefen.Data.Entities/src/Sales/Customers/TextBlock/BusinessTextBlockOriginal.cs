/*
 * Persistent text block with rich text, editor and creator keys, creation and change version
 * strings, optional created and changed dates, and an active flag.
 */
using System;

namespace Bradefen.Data.Entities.Sales.Customers.TextBlock;

public class BusinessTextBlockOriginal : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual string Description { get; set; }
	/// <summary>
	/// Required here, unlike the nullable CustomerI3D on BusinessTextBlock.
	/// </summary>
	public virtual int CustomerI3D { get; set; }
	public virtual int? TextBlockGroupI3D { get; set; }

	public virtual string Richtext { get; set; }

	public virtual int EditorI3D { get; set; }
	public virtual int CreatorI3D { get; set; }
	public virtual string CreatorVersion { get; set; }
	public virtual string ChangedVersion { get; set; }
	public virtual DateTime? ChangedDate { get; set; }
	public virtual DateTime? CreatedDate { get; set; }
	public virtual bool IsActive { get; set; }
}
