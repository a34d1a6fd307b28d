/*
 * One history entry for a next-restart job, linked by NextRestartJobI3D, with a timestamp, a
 * message and a status.
 */
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployableSystemCrawlerNextRestartHistory : BaseEntity
	{
		public int NextRestartJobI3D { get; set; }
		public DateTime CreatedDate { get; set; }
		public string Message { get; set; }
		public DeployableSystemCrawlerNextRestartHistoryStatus Status { get; set; }
	}
}
