/*
 * The top level of the rack template tree.
 */
namespace Bradefen.Data.Entities.DocuBoard.ServerRack
{
	public class ServerRackTreeCategory : BaseEntity
	{
		public string Name { get; set; }
	}
}
