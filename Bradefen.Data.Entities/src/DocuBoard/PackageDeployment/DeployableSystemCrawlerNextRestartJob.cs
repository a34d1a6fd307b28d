/*
 * A next-restart job for one device of one customer. It names the package version by name and
 * PortalI3D and tracks an execution state.
 */
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployableSystemCrawlerNextRestartJob : BaseEntity
	{
		public string PackageVersionName { get; set; }
		public int PackageVersionPortalI3D { get; set; }
		public DeployableSystemCrawlerNextRestartJobExecutionState ExecutionState { get; set; }
		public int CustomerI3D { get; set; }
		public int DeviceI3D { get; set; }
		public string DeviceShortName { get; set; }
		public int CreatedByAppUser { get; set; }
		public DateTime CreatedDate { get; set; }
	}
}
