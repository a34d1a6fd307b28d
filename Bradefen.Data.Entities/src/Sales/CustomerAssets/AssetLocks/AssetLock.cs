/*
 * A serializable lock record: a number, the lock user as text and a version integer.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks
{
	[Serializable]
	public class AssetLock : BaseEntity
	{
		public virtual int Number { get; set; }

		public virtual string Lockuser { get; set; }

		public virtual int Version { get; set; }
	}
}
