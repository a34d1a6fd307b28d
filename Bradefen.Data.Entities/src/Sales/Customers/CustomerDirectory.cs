/*
 * Serializable, data-contract directory entry with a name, an optional owner key, and selected and
 * unselected images as byte arrays.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.Customers;

[Serializable]
[DataContract]
public class CustomerDirectory : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual byte[] NotSelectedImage { get; set; }
	public virtual byte[] SelectedImage { get; set; }
	public virtual int? OwnerI3D { get; set; }
}
