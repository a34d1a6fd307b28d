/*
 * An SNMP vendor with a default community string, a comment and an image.
 */
namespace Bradefen.Data.Entities.DocuBoard.SNMP
{
	public class MonSNMPOidVendor : BaseEntity
	{
		public virtual string ShortSign { get; set; }

		public virtual string Name { get; set; }

		public virtual string DefaulltComunity { get; set; }

		public virtual string Comment { get; set; }

		public virtual byte[] Image { get; set; }
	}
}
