/*
 * Holds the criteria for a text block search and adds an extension that reports whether the filter
 * names neither a ticket nor an account.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts.TextBlocks
{
	public class AccountTextBlockFilter
	{
		public int? AccountI3D { get; set; }
		public List<int?> AccountI3Ds { get; set; }
		public int? TicketI3D { get; set; }
		public int? GroupI3D { get; set; }
		public bool? IsActive { get; set; }
		public bool? OnlyForTickets { get; set; }
	}

	public static class AccountTextBlockFilterExtensions
	{
		/// <summary>
		/// Returns true when TicketI3D and AccountI3D are both null or at most 0. The null checks
		/// are needed because a lifted comparison null &lt;= 0 is false. For example, TicketI3D
		/// null with AccountI3D 0 gives true, while AccountI3D 5 gives false. AccountI3Ds and the
		/// other members are not read, and a null filter throws.
		/// </summary>
		public static bool OnlyCommonTextBlocks(this AccountTextBlockFilter filter)
		{
			return (filter.TicketI3D == null || filter.TicketI3D <= 0) && (filter.AccountI3D == null || filter.AccountI3D <= 0);
		}
	}
}
