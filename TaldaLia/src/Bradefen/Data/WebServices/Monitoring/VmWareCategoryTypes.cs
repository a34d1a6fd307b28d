/*
 * Categories 0 to 5; Alarms at 5 follows Luns at 4.
 */
using System;

namespace Bradefen.Data.WebServices.Monitoring
{
	public enum VmWareCategoryTypes
	{
		None = 0,
		Cpu = 1,
		Memory = 2,
		Snapshots = 3,
		Luns = 4,
		Alarms = 5
	}
}
