/*
 * Three criteria objects for workflow lookups: processes, settings and shape bindings. Each is
 * marked both [Serializable] and [DataContract], and with the data-contract serializer only the
 * [DataMember] properties travel. Every property is nullable, so a new instance starts with no
 * criteria set.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Services.Workflows
{
	[Serializable]
	[DataContract]
	public class WorkflowProcessFilter
	{
		[DataMember]
		public bool? OnlyOwn { get; set; }

		[DataMember]
		public bool? IsActive { get; set; }

		[DataMember]
		public bool? IsDeleted { get; set; }

		[DataMember]
		public int? OwnerI3D { get; set; }

		public WorkflowProcessFilter()
		{ }
	}

	[Serializable]
	[DataContract]
	public class WorkflowSettingFilter
	{
		[DataMember]
		public int? EmployeeI3D { get; set; }

		public WorkflowSettingFilter()
		{ }
	}

	[Serializable]
	[DataContract]
	public class WorkflowShapeBindingFilter
	{
		[DataMember]
		public int? ProcessI3D { get; set; }

		[DataMember]
		public int? SourceConnectionPointI3D { get; set; }

		/// <summary>
		/// Connection point kinds are plain ints here, not an enum, so any integer value is
		/// accepted.
		/// </summary>
		[DataMember]
		public int? SourceConnectionPointKind { get; set; }

		[DataMember]
		public int? TargetConnectionPointI3D { get; set; }

		[DataMember]
		public int? TargetConnectionPointKind { get; set; }

		public WorkflowShapeBindingFilter()
		{ }
	}
}
