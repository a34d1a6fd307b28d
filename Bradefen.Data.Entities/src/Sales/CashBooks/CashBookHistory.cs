/*
 * A cash book balance record per employee and branch: creation date, and total, last balance and
 * difference as nullable floats, plus a sequence number. Nothing here computes the difference from
 * the other two values.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CashBooks
{
	public class CashBookHistory : BaseEntity
	{
		public virtual int? EmployeeI3D
		{
			get;
			set;
		}

		public virtual int? BranchI3D
		{
			get;
			set;
		}

		public virtual DateTime DateCreated
		{
			get;
			set;
		}

		public virtual float? TotalBalance
		{
			get;
			set;
		}

		public virtual float? LastBalance
		{
			get;
			set;
		}

		public virtual float? BalanceDifference
		{
			get;
			set;
		}

		public virtual int? KBSequenceNumber
		{
			get;
			set;
		}
	}
}
