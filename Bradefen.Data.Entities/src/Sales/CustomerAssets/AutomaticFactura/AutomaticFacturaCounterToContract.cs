/*
 * Joins a counter to a contract item with contract, customer, article and barcode details, and the
 * last and start calculation readings. It also holds a new reading made up of a date, a value and
 * a reason. NewDate and NewValue store what was set, but their getters return DateTime.MinValue
 * and 0 as null.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
	public class AutomaticFacturaCounterToContract : BaseEntity
	{
		private DateTime? _newDate = null;

		private int? _newValue = null;

		private string _reason;

		public int ContractI3D { get; set; }

		public string Name { get; set; }

		public string ContractKindName { get; set; }

		public int ContractItemI3D { get; set; }

		public int? ContractNumber { get; set; }

		public int CounterI3D { get; set; }

		public string CounterName { get; set; }

		public int CounterKindI3D { get; set; }

		public int MasterDataListI3D { get; set; }

		public DateTime? LastEntryDate { get; set; }

		public int LastEntryValue { get; set; }

		public int Billed { get; set; }

		public int RemovedCounter { get; set; }

		public DateTime? StartCalculateDate { get; set; }

		public int StartCalculateValue { get; set; }

		public int ArticleI3D { get; set; }

		public string ArticleCode { get; set; }

		public int? FreeCountPos { get; set; }

		public int? FreeCountHead { get; set; }

		public int BarcodeI3D { get; set; }

		public string Barcode { get; set; }

		public int CustomerI3D { get; set; }

		public string CustomerName { get; set; }

		public int CustomerPriceGroup { get; set; }

		public int Booked { get; set; }

		/// <summary>
		/// For example, after setting DateTime.MinValue the getter returns null, while _newDate
		/// still holds MinValue. Any other date, or null, is returned unchanged.
		/// </summary>
		public DateTime? NewDate
		{
			get
			{
				if (_newDate == DateTime.MinValue)
				{
					return null;
				}
				return _newDate;
			}
			set
			{
				_newDate = value;
			}
		}

		/// <summary>
		/// Setting 0 reads back as null, so a reading of zero cannot be told apart from no value
		/// through this property.
		/// </summary>
		public int? NewValue
		{
			get
			{
				if (_newValue == 0)
				{
					return null;
				}
				return _newValue;
			}
			set
			{
				_newValue = value;
			}
		}

		public string Reason
		{
			get
			{
				return _reason;
			}
			set
			{
				_reason = value;
			}
		}

		public string FileName { get; set; }

		public bool IsAutomaticallyImported { get; set; }
	}
}
