using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account adviser extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountAdviserNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// Gets or sets the adviser kind.
		/// </summary>
		[DataMember]
		public int AdviserKind { get; set; }

		internal override string ColumnName
		{
			get
			{
				// Only the six columns Adviser1I3D to Adviser6I3D are accepted; any other kind
				// throws as soon as the column name is read.
				if (AdviserKind < 1 || AdviserKind > 6)
				{
					throw new ArgumentOutOfRangeException(nameof(AdviserKind), AdviserKind, null);
				}

				return $"{QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias}.Adviser{AdviserKind}I3D";
			}
		}
	}
}
