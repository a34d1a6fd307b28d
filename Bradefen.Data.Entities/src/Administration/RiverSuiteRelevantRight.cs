/*
 * Holds a single integer key, SichrechI3D, and does not derive from BaseEntity.
 */
namespace Bradefen.Data.Entities.Administration
{
    public class RiverSuiteRelevantRight
	{
		public virtual int SichrechI3D { get; set; }
	}
}
