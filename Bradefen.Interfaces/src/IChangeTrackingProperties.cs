using System;

namespace Bradefen.Interfaces
{
	/// <summary>
	/// Audit fields shared by entities. The Created values describe the insert and the Changed
	/// values the latest update; both dates are non-nullable.
	/// </summary>
	public interface IChangeTrackingProperties
	{
		/// <summary>
		///     Gets or sets the created by.
		/// </summary>
		int CreatedByI3D { get; set; }

		/// <summary>
		///     Gets or sets the creation date.
		/// </summary>
		DateTime CreatedDate { get; set; }

		/// <summary>
		///     Gets or sets the created version.
		/// </summary>
		string CreatedVersion { get; set; }

		/// <summary>
		///     Gets or sets the changed by.
		/// </summary>
		int ChangedByI3D { get; set; }

		/// <summary>
		///     Gets or sets the date of change.
		/// </summary>
		DateTime ChangedDate { get; set; }

		/// <summary>
		///     Gets or sets the changed version.
		/// </summary>
		string ChangedVersion { get; set; }
	}
}
