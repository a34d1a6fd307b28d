/*
 * Serialized link of one employee and one notification template to a CTR type, with all three
 * given by I3D keys.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class CTRTypeEditorDTO : BaseDTO
	{
		[DataMember]
		public int CTRTypeI3D
		{
			get;
			set;
		}

		[DataMember]
		public int EmployeeI3D
		{
			get;
			set;
		}

		[DataMember]
		public int NotificationTemplateI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Carries the employee's preview alongside EmployeeI3D, and nothing here keeps the two in
		/// step.
		/// </summary>
		[DataMember]
		public virtual EmployeePreviewDTO Employee
		{
			get;
			set;
		}
	}
}
