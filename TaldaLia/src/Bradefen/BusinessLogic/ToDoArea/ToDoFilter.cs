/*
 * Criteria for to-do queries, sent as a data contract in which every property is a [DataMember].
 * OnlyOwn and WithDiscarded are plain bools that start false; every other member starts null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.ToDoArea
{
	[DataContract]
	public class ToDoFilter
	{
		[DataMember]
		public bool OnlyOwn { get; set; }

		[DataMember]
		public string EmployeeName { get; set; }

		[DataMember]
		public int? EmployeeI3D { get; set; }

		[DataMember]
		public DateTime? ToDate { get; set; }

		[DataMember]
		public bool WithDiscarded { get; set; }

		[DataMember]
		public string CustomerName { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public List<int> ObjectKinds { get; set; }

		[DataMember]
		public int? Number { get; set; }

		[DataMember]
		public int? TypeID { get; set; }

		[DataMember]
		public List<int> ObjectI3Ds { get; set; }

		public ToDoFilter()
		{
		}
	}
}
