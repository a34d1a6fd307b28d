/*
 * Categories 0 to 4, from None to Luns; None is the default.
 */
using System;

namespace Bradefen.Data.WebServices.Monitoring
{
	public enum HyperVCategoryTypes
	{
		None = 0,
		Cpu = 1,
		Memory = 2,
		Snapshots = 3,
		Luns = 4
	}
}
