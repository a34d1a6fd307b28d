/*
 * Serialized helpdesk category pattern with a description and up to three category keys, one main
 * and two sub levels, plus State and Kind as plain ints.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskCategoryPatternDTO : BaseDTO
	{
		[DataMember]
		public string Description
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? MainCategoryI3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? SubCategory1I3D
		{
			get;
			set;
		}

		[DataMember]
		public virtual int? SubCategory2I3D
		{
			get;
			set;
		}

		/// <summary>
		/// Not nullable, so an unset value is sent as 0.
		/// </summary>
		[DataMember]
		public virtual int State
		{
			get;
			set;
		}

		[DataMember]
		public virtual int Kind
		{
			get;
			set;
		}
	}
}
