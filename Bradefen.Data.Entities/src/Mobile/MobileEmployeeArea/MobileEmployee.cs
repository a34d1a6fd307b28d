using System;

using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Mobile.MobileEmployeeArea
{
	/// <summary>
	/// Represents Mobile Employee Area Employee
	/// </summary>
	[Serializable]
	public class MobileEmployee : BaseEntity	
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public virtual string Name
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the short char.
		/// </summary>
		/// <value>The short char.</value>
		public virtual string ShortChar
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the first name.
		/// </summary>
		/// <value>The first name.</value>
		public virtual string FirstName
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the phone.
		/// </summary>
		/// <value>The phone.</value>
		public virtual string Phone
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the first fax number.
		/// </summary>
		/// <value>The first fax number.</value>
		public virtual string Fax1
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>The email.</value>
		public virtual string Email
		{
			get;
			set;
		}	
		
		/// <summary>
		/// Gets or sets the shortsign.
		/// </summary>
		/// <value>The shortsign.</value>
		public virtual string ShortSign
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the status.
		/// </summary>
		/// <value>The Status.</value>
		public virtual int Status
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the birthday.
		/// </summary>
		/// <value>The birthday.</value>
		public virtual Nullable<DateTime> Birthday
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the i3 d of the column company - employeesalutation.
		/// </summary>
		/// <value>The i3 d of the company employee salutation.</value>
		public virtual int SalutationI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the i3 d of the column company - employeefiliali3d.
		/// </summary>
		/// <value>The i3 d of the company - employee branch ID.</value>
		public virtual int FilialI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the remaining holiday taken.
		/// </summary>
		/// <value>The remaining holiday taken.</value>
		public virtual double RemainingHoliday
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the holiday entitlement.
		/// </summary>
		/// <value>The holiday entitlement.</value>
		public virtual double HolidayEntitlement
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the date on which the employee started.
		/// </summary>
		/// <value>The start date / entry date.</value>
		public virtual Nullable<DateTime> EntryDate
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the date on which the employee left.
		/// </summary>
		/// <value>The end date / leaving date.</value>
		public virtual Nullable<DateTime> LeavingDate
		{
			get;
			set;
		}
	}
}
