using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Contracts
{
	/// <summary>
	/// A contract (lease, maintenance, ...) of a customer that covers inventoried objects; written here after
	/// AssetManagementContractDTO (the first commit holds the DTOs, not the entities).
	/// </summary>
	public class AssetManagementContract : BaseEntity
	{
		public virtual string ContractNumber { get; set; }
		public virtual string ContractKind { get; set; }
		public virtual int CustomerI3D { get; set; }
		public virtual DateTime? StartDate { get; set; }
		public virtual DateTime? EndDate { get; set; }
		public virtual string LessorName { get; set; }
		public virtual string Street { get; set; }
		public virtual string Zip { get; set; }
		public virtual string City { get; set; }
		public virtual string Country { get; set; }
		public virtual string Comment { get; set; }
		public virtual string ContactName { get; set; }
		public virtual string ContactPhone { get; set; }
	}

	/// <summary>
	/// An object (kind and key) a contract covers; written here after AssetManagementContractToItemDTO.
	/// </summary>
	public class AssetManagementContractToItem : BaseEntity
	{
		public virtual int ContractI3D { get; set; }
		public virtual int ObjectI3D { get; set; }
		public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
	}
}
