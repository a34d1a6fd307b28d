/*
 * One imported counter reading row, matched to an article, barcode, counter kind, customer and
 * contract. It carries two counter names, the state with its date and the actual stand with its
 * date. The class has no base type and no id of its own.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.CustomerAssets;
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
	public class AutomaticFacturaCounterImport
	{
		public string ArticleCode
		{
			get;
			set;
		}

		public int ArticleI3D
		{
			get;
			set;
		}

		public int BarcodeI3D
		{
			get;
			set;
		}

		public string CounterNameCustomer
		{
			get;
			set;
		}

		public string CounterNameBradefen
		{
			get;
			set;
		}

		public int CounterState
		{
			get;
			set;
		}

		/// <summary>
		/// CounterStartValue is the only nullable member. The dates are not nullable, so an unset
		/// date reads as DateTime.MinValue.
		/// </summary>
		public int? CounterStartValue
		{
			get;
			set;
		}

		public int CounterKindI3D
		{
			get;
			set;
		}

		public DateTime CounterStateDate
		{
			get;
			set;
		}

		public int ActualStand
		{
			get;
			set;
		}

		public DateTime ActualStandDatum
		{
			get;
			set;
		}

		public int CustomerNumber
		{
			get;
			set;
		}

		public int ContractNumber
		{
			get;
			set;
		}

		public string Comment
		{
			get;
			set;
		}
	}
}
