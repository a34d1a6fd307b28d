/*
 * Carries one master data list row for overview lists. It holds identity and date, receiver and
 * employee, serial number and descriptive text, an optional contract with its name, customer and
 * state, the main item's article data, and the counter, assignment and IsMsp flags.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListOverviewDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public DateTime? Date { get; set; }

		[DataMember]
		public string Receiver { get; set; }

		[DataMember]
		public int EmployeeI3D { get; set; }

		[DataMember]
		public string ShortSign { get; set; }

		[DataMember]
		public string SerialNumber { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string InfoShort { get; set; }

		/// <summary>
		/// ContractNumber, ContractI3D and ContractState are nullable, so a list without a contract
		/// sends null for all three.
		/// </summary>
		[DataMember]
		public int? ContractNumber { get; set; }

		[DataMember]
		public string ContractName { get; set; }

		[DataMember]
		public string ContractCustomer { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public int? CustomerNumber { get; set; }

		[DataMember]
		public string FreeInventoryNumber { get; set; }

		[DataMember]
		public int? ContractI3D { get; set; }

		[DataMember]
		public int? ContractState { get; set; }

		/// <summary>
		/// The three MasterDataListMainItem members duplicate main item data so the overview can
		/// show it without loading the items.
		/// </summary>
		[DataMember]
		public int MasterDataListMainItemI3D { get; set; }

		[DataMember]
		public string MasterDataListMainItemArticleCode { get; set; }

		[DataMember]
		public string MasterDataListMainItemArticleDescription { get; set; }

		[DataMember]
		public int? SerialNumberI3D { get; set; }

		/// <summary>
		/// WithCounter, AssignedToContactI3D and IsMsp are non-nullable, so unset values read as
		/// false or 0.
		/// </summary>
		[DataMember]
		public bool WithCounter { get; set; }

		[DataMember]
		public int AssignedToContactI3D { get; set; }

		[DataMember]
		public bool IsMsp { get; set; }
	}
}
