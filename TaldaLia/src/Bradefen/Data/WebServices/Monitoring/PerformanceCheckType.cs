/*
 * Performance check targets: None 0 as default, CPU 1, Memory 2.
 */
using System;

namespace Bradefen.Data.WebServices.Monitoring
{
	public enum PerformanceCheckType
	{
		None = 0, CPU = 1, Memory = 2
	}
}
