using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.ExtendedFilters
{
	/// <summary>
	/// Erweiterte Filter
	/// </summary>
	public class AccountCustomFilter : BaseEntity, IChangeTrackingProperties
    {
		/// <summary>
		/// Bezeichnung des Filters
		/// </summary>
		public virtual string Caption { get; set; }

		/// <summary>
		/// Feld ist öffentlich verwendbar (andere Benutzer dürfen dieses sehen)
		/// </summary>
		public virtual bool IsPublic { get; set; }

		/// <summary>
		///  Filter ist statisch (keine benutzer können die einstellungen anpassen und speichern)
		/// </summary>
		public virtual bool IsStatic { get; set; }

		/// <summary>
		/// Der erweiterte Filter in binärer Form
		/// </summary>
		public virtual byte[] CustomFilter { get; set; }

		/// <summary>
		/// Der Benutzer, welcher den Kundenfilter erstellt hat
		/// </summary>
		public virtual int CreatedByI3D { get; set; }

		/// <summary>
		/// Das Erstelldatum
		/// </summary>
		public virtual DateTime CreatedDate { get; set; }

		/// <summary>
		/// Die Version des Clients, durch welche der Kundenfilter erstellt wurde
		/// </summary>
		public virtual string CreatedVersion { get; set; }

		/// <summary>
		/// Der Benutzer, welcher den Kundenfilter geändert hat
		/// </summary>
		public virtual int ChangedByI3D { get; set; }

		/// <summary>
		/// Das Änderungsdatum
		/// </summary>
		public virtual DateTime ChangedDate { get; set; }

		/// <summary>
		/// Die Version des Clients, durch welche der Kundenfilter geändert wurde
		/// </summary>
		public virtual string ChangedVersion { get; set; }

		/// <summary>
		/// the filter only performs a search and does not give it back
		/// </summary>
		public virtual bool OnlySearchResult { get; set; }

		/// <summary>
		/// The object type to refer to
		/// </summary>
		public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }

		/// <summary>
		/// The I3D of the object to be referenced
		/// </summary>
		public virtual int? ObjectI3D { get; set; }

        /// <summary>
        /// Determines if this entry is a setting that's the customer filter to be used for a setting
        /// </summary>
        public virtual bool IsForSetting { get; set; }
	}
}
