/*
 * Named lookup entry with an optional integer status, null when unset.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class ClassificationProbability : BaseEntity
{
	#region Definition

	public virtual string Name { get; set; }

	public virtual int? Status { get; set; }

	#endregion
}
