/*
 * Links a deployment rule, by RuleI3D, to an Ou target whose kind is given by OuType. CustomOuI3D
 * and AdOuGuid are both nullable, so an assignment can leave either one unset.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules
{
	[DataContract]
	public class OuToDeploymentRuleAssignmentDTO : BaseDTO
	{
		[DataMember]
		public int RuleI3D { get; set; }
		[DataMember]
		public DeploymentRuleOuType OuType { get; set; }
		[DataMember]
		public int? CustomOuI3D { get; set; }
		[DataMember]
		public Guid? AdOuGuid { get; set; }
	}
}
