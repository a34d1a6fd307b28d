/*
 * A log line for a deployable job, linked to it by DeployableJobI3D.
 */
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageLog : BaseEntity
	{
		public DeployablePackageLog()
		{

		}


		#region Properties

		[System.Runtime.Serialization.DataMember]
		public int DeployableJobI3D { get; set; }

		/// <summary>
		/// A plain int, not an enum, so any value is accepted.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public int LogType { get; set; }

		[System.Runtime.Serialization.DataMember]
		public string LogDescription { get; set; }

		[System.Runtime.Serialization.DataMember]
		public DateTime CreatedDate { get; set; }

		#endregion
	}
}
