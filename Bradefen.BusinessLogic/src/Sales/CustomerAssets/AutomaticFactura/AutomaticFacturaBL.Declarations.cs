/*
 * Gives the partial business-logic class a constructor that takes a DAO session and passes it to
 * the base class, and declares two internal data holders.
 */
using System;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets.AutomaticFactura
{
	public partial class AutomaticFacturaBL : BaseBL
	{
		public AutomaticFacturaBL(DAOSession session)
			: base(session)
		{
		}
	}

	internal class CounterImport
	{
		public int ID { get; set; }

		public string FileName { get; set; }

		public DateTime GeaendertAm { get; set; }
	}

	/// <summary>
	/// Carries a contract ID together with two integer quantity fields.
	/// </summary>
	internal class MdlToContract
	{
		public int ContractI3D { get; set; }

		public int MdlTotalQuantity { get; set; }

		public int MdlCalculateQuantity { get; set; }
	}
}
