using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.DocuBoard
{
	/// <summary>
	/// Rating of one object of a customer, with the date it was rated; the object is named by
	/// ObjectI3D together with ObjectKind (the fields of AssetManagementDeviceRatingDTO).
	/// </summary>
	public class AssetManagementDeviceRating : BaseEntity
	{
		#region Properties

		public virtual int CustomerI3D { get; set; }

		public virtual string Caption { get; set; }

		public virtual string Comment { get; set; }

		public virtual int Rating { get; set; }

		public virtual DateTime RatingDate { get; set; }

		public virtual int ObjectI3D { get; set; }

		public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

		#endregion
	}
}
