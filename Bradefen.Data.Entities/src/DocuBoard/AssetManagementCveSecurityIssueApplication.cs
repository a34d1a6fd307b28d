namespace Bradefen.Data.Entities.DocuBoard
{
	/// <summary>
	/// An application (name, version, publisher) a CVE entry of a security issue applies to.
	/// </summary>
	public class AssetManagementCveSecurityIssueApplication : BaseEntity
	{
		public int SecurityIssueI3D { get; set; }

		public string CveEntryID { get; set; }

		public string Application { get; set; }

		public string Version { get; set; }

		public string Publisher { get; set; }
	}
}
