using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AccountSystems
{
	/// <summary>
	/// AccountSystemI3D links the account to its BookKeepingAccountSystemDTO.
	/// </summary>
	[DataContract]
	public class BookKeepingAccountDTO : BaseDTO
	{
		#region Fields

		/// <summary>
		/// Gets or sets the number of the account.
		/// </summary>
		[DataMember]
		public int Number
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the caption of the account.
		/// </summary>
		[DataMember]
		public string Caption
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the description of the account.
		/// </summary>
		[DataMember]
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the id of the account system.
		/// </summary>
		[DataMember]
		public int AccountSystemI3D { get; set; }

		/// <summary>
		/// Both VAT ids are optional, and null means no VAT is assigned.
		/// </summary>
		[DataMember]
		public int? NeedsCustomClearanceVatI3D { get; set; }

		[DataMember]
		public int? WithoutCustomClearanceVatI3D { get; set; }
		#endregion
	}
}
