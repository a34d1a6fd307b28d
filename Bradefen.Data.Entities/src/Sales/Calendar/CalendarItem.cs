/*
 * A flat calendar row. It combines ids for customer, address, contact, order, schedule type, CRM
 * activity, vacation and request with their display captions and customer names.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	public class CalendarItem : BaseEntity
	{
		public virtual int CustomerI3D { get; set; }

		public virtual int OrderNumber { get; set; }

		public virtual int AddressI3D { get; set; }

		public virtual int AddressContactI3D { get; set; }

		public virtual string CustomerName { get; set; }

		public virtual string CustomerName2 { get; set; }

		/// <summary>
		/// The appointment, HD and service time pairs are each nullable, so any one pair can be
		/// missing while the others are set.
		/// </summary>
		public virtual DateTime? AppointmentFrom { get; set; }

		public virtual DateTime? AppointmentTo { get; set; }

		public virtual int Status { get; set; }

		public virtual int ScheduleTypeI3D { get; set; }

		public virtual int CRMActivityI3D { get; set; }

		public virtual DateTime? StartHD { get; set; }

		public virtual DateTime? EndHD { get; set; }

		public virtual DateTime? StartService { get; set; }

		public virtual DateTime? EndService { get; set; }

		public virtual string Text { get; set; }

		/// <summary>
		/// Done, Holiday and Collision are ints rather than bools, and this class puts no limit on
		/// their values.
		/// </summary>
		public virtual int Done { get; set; }

		public virtual int OrderI3D { get; set; }

		public virtual string ScheduleTypeCaption { get; set; }

		public virtual string StatusCaption { get; set; }

		public virtual int VacationI3D { get; set; }

		public virtual int RequestI3D { get; set; }

		public virtual bool IsCalculable { get; set; }

		public virtual int HelpdeskNumber { get; set; }

		public virtual DateTime? HolidayDate { get; set; }

		public virtual int Holiday { get; set; }

		public virtual int Collision { get; set; }

		/// <summary>
		/// Unlike the other members, ObjectKind and ObjectI3D are neither virtual nor non-nullable.
		/// </summary>
		public BradefenObjectKindNumeric? ObjectKind { get; set; }

		public int? ObjectI3D { get; set; }
	}
}
