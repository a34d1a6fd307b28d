/*
 * A customer summary with counts of helpdesk cases, orders, delivery lists and contracts, plus a
 * send kind.
 */
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
	public class AutomaticFacturaCustomer : BaseEntity
	{
		private string _name;

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// The value passes through the MakeOneLiner extension before it is stored, so the
				// getter returns the converted text, not the raw input.
				_name = value.MakeOneLiner();
			}
		}

		public int? Nummer
		{
			get
			{
				// Nummer mirrors I3D and returns null when I3D is 0.
				if (I3D != 0)
				{
					return I3D;
				}
				return null;
			}
		}

		public int HelpdeskCount { get; set; }

		public int OrderCount { get; set; }

		public int DeliveryListCount { get; set; }

		public int ContractCount { get; set; }

		public AssetSendType SendKind { get; set; }
	}
}
