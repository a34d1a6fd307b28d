/*
 * Assigns a package to a deployment rule under a RuleCondition. VersionI3D is nullable, so an
 * assignment can name a package without naming a version.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules
{
	[DataContract]
	public class PackageToDeploymentRuleAssignmentDTO : BaseDTO
	{
		[DataMember]
		public int RuleI3D { get; set; }
		[DataMember]
		public int PackageI3D { get; set; }
		[DataMember]
		public int? VersionI3D { get; set; }
		[DataMember]
		public DeploymentRuleCondition RuleCondition { get; set; }
	}
}
