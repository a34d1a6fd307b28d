/*
 * Stores a counter kind record on BaseEntity, and all four properties are virtual so derived types
 * can override them.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


public class CounterKind : BaseEntity
{
	public virtual string Counter
	{
		get;
		set;
	}
	
	public virtual int ArticleI3D
	{
		get;
		set;
	}
	
	public virtual int State
	{
		get;
		set;
	}
	
	public virtual string CustomerCounter
	{
		get;
		set;
	}
}
