/*
 * Describes a named group that holds application users and rights; the constructor starts both
 * collections empty so items can be added straight away.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration
{
	public class AppGroup : BaseEntity
	{
		public AppGroup()
		{
			Users = new List<AppUser>();
			Rights = new List<AppRight>();
		}

		public virtual string Name { get; set; }
		public virtual int? Status { get; set; }

		public virtual IList<AppUser> Users { get; set; }
		public virtual IList<AppRight> Rights { get; set; }

		/// <summary>
		/// Liefert die Zeichenfolgendarstellung zurück
		/// </summary>
		public override string ToString()
		{
			// Yields null when Name is unset.
			return Name;
		}
	}
}
