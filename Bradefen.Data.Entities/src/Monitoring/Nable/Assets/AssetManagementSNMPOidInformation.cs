
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to report mib information for snmp devices
    /// </summary>
	public class AssetManagementSNMPOidInformation : BaseEntity
    {
		/// <summary>
		/// Get / Set Oid Information
		/// </summary>
		public virtual string Oid { get; set; }

		/// <summary>
		/// Get / Set Oid Information Name
		/// </summary>
		public virtual string Name { get; set; }

		/// <summary>
		/// Get / Set Oid Information Description
		/// </summary>
		public virtual string Description { get; set; }

		/// <summary>
		/// Explicit public parameterless constructor that does nothing; keep it if another
		/// constructor is ever added, since serializers and the data layer need to create instances
		/// without arguments.
		/// </summary>
		public AssetManagementSNMPOidInformation()
        {
        }
	}
}
