namespace Bradefen.Data.Entities.DocuBoard
{
	/// <summary>
	/// A link to further information on a CVE entry of a security issue.
	/// </summary>
	public class AssetManagementCveSecurityIssueReferenceLink : BaseEntity
	{
		public int SecurityIssueI3D { get; set; }

		public string CveEntryID { get; set; }

		public string Link { get; set; }

		public string Description { get; set; }
	}
}
