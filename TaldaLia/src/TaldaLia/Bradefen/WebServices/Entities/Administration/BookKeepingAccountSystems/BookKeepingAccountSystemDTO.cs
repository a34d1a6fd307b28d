using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AccountSystems;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.BookKeepingAccountSystems
{
	/// <summary>
	/// IsDefault and IsActive are independent bools. Nothing here keeps only one system marked as
	/// default.
	/// </summary>
	[DataContract]
	public class BookKeepingAccountSystemDTO : BaseDTO
	{
		#region Fields

		/// <summary>
		/// Gets or sets the name of the account system.
		/// </summary>
		[DataMember]
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets if the account system is the default account system.
		/// </summary>
		[DataMember]
		public bool IsDefault
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets if the account system is active.
		/// </summary>
		[DataMember]
		public bool IsActive
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the accounts
		/// </summary>
		[DataMember]
		public IList<BookKeepingAccountDTO> BookKeepingAccounts
		{
			get;
			set;
		}
		#endregion
	}
}
