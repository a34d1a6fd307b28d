/*
 * Lightweight customer search row with key, name, state and lock flag; ToString returns Name, so
 * the row displays as its name.
 */
using Bradefen.Interfaces.Accounts;

namespace Bradefen.Data.Entities.Sales.Customers;

public class CustomerShortSearch : PersistedEntity
{
	public virtual int I3D { get; set; }
	public virtual string Name { get; set; }
	public virtual int State { get; set; }
	public virtual bool Locked { get; set; }

	public override string ToString()
	{
		return Name;
	}
}
