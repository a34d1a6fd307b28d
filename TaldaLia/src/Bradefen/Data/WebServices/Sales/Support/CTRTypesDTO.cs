/*
 * Serialized definition of a CTR type. It holds a description, an escalation period and unit, a
 * status, a category pattern, a priority, an action, ticket texts and keys, and a list of editors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.CustomerArea.Support;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class CTRTypesDTO : BaseDTO
	{
		[DataMember]
		public virtual string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Period and unit are separate nullable members, so a period sent without its unit, or a
		/// unit without a period, is not rejected here.
		/// </summary>
		[DataMember]
		public virtual int? EscalationPeriod
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? EscalationPeriodUnit
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? Status
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? CategoryPatternI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? PriorityI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? ActionID
		{
			get;
			set;
		}

		[DataMember]
		public virtual ProcedureKind ProcedureKind
		{
			get;
			set;
		}

		[DataMember]
		public virtual Kind Kind
		{
			get;
			set;
		}

		[DataMember]
		public virtual string TicketShortDescription
		{
			get;
			set;
		}

		[DataMember]
		public virtual string TicketDescription
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? TicketStatusI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual bool? FreeFlag1
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? TicketTypeI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? CustomerI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? ResponsibleEmployeeI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Null until assigned. DataContractSerializer does not run constructors, so a payload
		/// without this member leaves it null rather than empty.
		/// </summary>
		[DataMember]
		public virtual IList<CTRTypeEditorDTO> Editors
		{
			get;
			set;
		}
	}
}
