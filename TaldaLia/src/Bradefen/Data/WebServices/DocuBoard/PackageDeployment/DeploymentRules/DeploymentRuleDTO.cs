/*
 * Defines a customer's deployment rule: its name, whether it applies to servers, workstations or
 * both, its rule type, whether it covers every software, its sort position and whether it is a
 * template.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules
{
	[DataContract]
	public class DeploymentRuleDTO : BaseDTO
	{
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public bool ForServers { get; set; }
		[DataMember]
		public bool ForWorkstations { get; set; }
		[DataMember]
		public DeploymentRuleType RuleType { get; set; }
		[DataMember]
		public bool EverySoftware { get; set; }
		[DataMember]
		public int SortOrder { get; set; }
		[DataMember]
		public bool IsTemplate { get; set; }
	}
}
