/*
 * A report summary with a nullable default type, which can be read either as a ReportDefaultType
 * or as its int.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine
{
	public class ReportInfo : BaseEntity
	{
		public string Name
		{
			get;
			set;
		}

		public string Description
		{
			get;
			set;
		}

		public int State
		{
			get;
			set;
		}

		public int? DefaultEnumInt
		{
			get
			{
				if (!DefaultEnum.HasValue)
					return null;
				else
					return (int)DefaultEnum.Value;
			}
			// Enum.TryParse accepts the number's text, so setting 2 stores the ReportDefaultType
			// whose value is 2, and reading then returns 2. Setting null clears the value.
			set
			{
				if (value != null)
				{
					ReportDefaultType defaultType;
					if (Enum.TryParse<ReportDefaultType>(value.Value.ToString(), out defaultType))
						DefaultEnum = defaultType;
					else
						DefaultEnum = null;
				}
				else
					DefaultEnum = null;
			}
		}

		public ReportDefaultType? DefaultEnum
		{
			get;
			set;
		}
	}
}
