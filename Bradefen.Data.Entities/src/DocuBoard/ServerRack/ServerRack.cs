/*
 * A customer's rack with a type and front and rear images.
 */
using Bradefen.Interfaces.ServerRack;

namespace Bradefen.Data.Entities.DocuBoard.ServerRack
{
	public class ServerRack : BaseEntity
	{
		public virtual int CustomerI3D { get; set; }
		public virtual string Name { get; set; }
		public virtual ServerRackTypes Type { get; set; }
		public virtual byte[] RackImage { get; set; }
		public virtual byte[] RackRearImage { get; set; }
	}
}
