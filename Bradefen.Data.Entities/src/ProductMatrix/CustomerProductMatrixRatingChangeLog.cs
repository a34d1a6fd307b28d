/*
 * One change-log entry for a rating: the employee id, a timestamp, the nullable rating value and a
 * free-text reason.
 */
using TaldaLia.Bradefen.WebServices.Entities.ProductMatrix;
using System;

namespace Bradefen.Data.Entities.ProductMatrix
{
	public class CustomerProductMatrixRatingChangeLog : BaseEntity
	{
		public virtual int EmployeeI3D
		{
			get;
			set;
		}

		public virtual DateTime Timestamp
		{
			get;
			set;
		}

		public virtual CustomerProductMatrixRatingValue? CustomerProductMatrixRatingValue
		{
			get;
			set;
		}

		public virtual string Reason
		{
			get;
			set;
		}
	}
}
