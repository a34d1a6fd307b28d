/*
 * A device under an SNMP vendor, linked by MonSNMPOidVendorI3D, with a name, a comment and an
 * image.
 */
namespace Bradefen.Data.Entities.DocuBoard.SNMP
{
	public class MonSNMPOidDevice : BaseEntity
	{
		public virtual int MonSNMPOidVendorI3D { get; set; }

		public virtual string ShortSign { get; set; }

		public virtual string Name { get; set; }

		public virtual string Comment { get; set; }

		public virtual byte[] Image { get; set; }
	}
}
