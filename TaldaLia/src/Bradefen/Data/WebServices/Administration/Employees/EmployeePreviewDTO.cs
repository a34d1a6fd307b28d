using Bradefen.Data.WebServices.Sales.Support;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Employees;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Employees
{
	/// <summary>
	/// Mitarbeiter
	/// </summary>
	[DataContract()]
	public class EmployeePreviewDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO, IEmployeePreview
	{
		/// <summary>
		/// Gets or sets the first name.
		/// </summary>
		/// <value>
		/// The first name.
		/// </value>
		[DataMember()]
		public string FirstName { get; set; }

		/// <summary>
		/// Gets or sets the last name.
		/// </summary>
		/// <value>
		/// The last name.
		/// </value>
		[DataMember()]
		public string LastName { get; set; }

		/// <summary>
		/// Gets or sets the short sign.
		/// </summary>
		/// <value>
		/// The short sign.
		/// </value>
		[DataMember()]
		public string ShortSign { get; set; }

		/// <summary>
		/// Backing field for FullName. It holds only an explicitly assigned value, so an empty or
		/// whitespace assignment is not kept as the visible result; the getter replaces it with a
		/// composed name.
		/// </summary>
		private string _fullName;

		/// <summary>
		/// Gets or sets the full name.
		/// </summary>
		/// <value>
		/// The full name.
		/// </value>
		[DataMember()]
		public string FullName
		{
			// Because FullName is a DataMember, serialization reads this getter, so a composed
			// name is sent over the wire and arrives on the other side as a stored value.
			get
			{
				// A null, empty or whitespace-only stored value counts as unset, so the name is
				// composed from its parts instead. Setting FullName to "" therefore never clears
				// the displayed name.
				if (string.IsNullOrWhiteSpace(_fullName))
				{
					// Composed as "LastName, FirstName (ShortSign)", for example "Miller, Anna
					// (AM)". A null part is concatenated as an empty string, so with only LastName
					// "Miller" set the result is "Miller,  ()"; the separators always appear.
					return LastName + ", " + FirstName + " (" + ShortSign + ")";
				}

				// An explicitly set non-blank name always wins over the composed one, even if the
				// name parts change later.
				return _fullName;
			}
			set
			{
				// Stored as given, without trimming or validation; blank values are only treated
				// as unset when read back.
				_fullName = value;
			}
		}

		/// <summary>
		/// Gets or sets the employeenumber.
		/// </summary>
		/// <value>
		/// The employeenumber.
		/// </value>
		[DataMember()]
		public int? Employeenumber { get; set; }

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>
		/// The email.
		/// </value>
		[DataMember()]
		public string Email { get; set; }

		/// <summary>
		/// Gets or sets the phone1.
		/// </summary>
		/// <value>
		/// The phone1.
		/// </value>
		[DataMember()]
		public string Phone1 { get; set; }

		/// <summary>
		/// Gets or sets the display text.
		/// </summary>
		/// <value>
		/// The display text.
		/// </value>
		[DataMember()]
		public string DisplayText { get; set; }

		/// <summary>
		/// Gets or sets the remaining days of vacation.
		/// </summary>
		/// <value>
		/// The remaining days of vacation.
		/// </value>
		[DataMember()]
		public float RemainingDaysOfVacation { get; set; }

		/// <summary>
		/// Gets or sets the vacation entitlement.
		/// </summary>
		/// <value>
		/// The vacation entitlement.
		/// </value>
		[DataMember()]
		public float VacationEntitlement { get; set; }

		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		/// <value>
		/// The state.
		/// </value>
		[DataMember()]
		public virtual Int32? State { get; set; }

		/// <summary>
		/// Gets or sets the support level.
		/// </summary>
		/// <value>
		/// The support level.
		/// </value>
		[DataMember()]
		public SupportLevelDTO SupportLevel { get; set; }

		/// <summary>
		/// Gets or sets the default storage i3D.
		/// </summary>
		/// <value>
		/// The default storage i3D.
		/// </value>
		[DataMember()]
		public Nullable<Int32> DefaultStorageI3D { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="EmployeePreviewDTO"/> is dispatcher.
		/// </summary>
		/// <value>
		///   <c>true</c> if dispatcher; otherwise, <c>false</c>.
		/// </value>
		[DataMember()]
		public bool Dispatcher { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
		/// </value>
		[DataMember()]
		public bool IsActive { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public EmployeeAvailability Availability { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public virtual DateTime? LastAvailabilityChange { get; set; }

		/// <summary>
		/// Gets or sets the branch i3D.
		/// </summary>
		/// <value>
		/// The branch i3D.
		/// </value>
		[DataMember()]
		public int? BranchI3D { get; set; }

		/// <summary>
		/// Gets or sets the leaving date.
		/// </summary>
		/// <value>
		/// The leaving date.
		/// </value>
		[DataMember()]
		public DateTime? LeavingDate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [template1].
		/// </summary>
		/// <value>
		///   <c>true</c> if [template1]; otherwise, <c>false</c>.
		/// </value>
		[DataMember()]
		public bool Template1 { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [template2].
		/// </summary>
		/// <value>
		///   <c>true</c> if [template2]; otherwise, <c>false</c>.
		/// </value>
		[DataMember()]
		public bool Template2 { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [template3].
		/// </summary>
		/// <value>
		///   <c>true</c> if [template3]; otherwise, <c>false</c>.
		/// </value>
		[DataMember()]
		public bool Template3 { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [template4].
		/// </summary>
		/// <value>
		///   <c>true</c> if [template4]; otherwise, <c>false</c>.
		/// </value>
		[DataMember()]
		public bool Template4 { get; set; }
	}
}
