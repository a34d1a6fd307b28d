/*
 * Reads the Description attribute text of an enum value, or null when it has none.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Bradefen.Core.Extensions
{
	public static class EnumExtension
	{
		public static string GetDescription(this object self)
		{
			if (!self.GetType().IsEnum)
				throw new InvalidOperationException("GetDescription only works with Enum values.");

			// A value with no single named member, such as an undefined number, finds no field, so
			// null is returned.
			var member = self.GetType().GetField(self.ToString());
			var attribute = member
				?.GetCustomAttributes(typeof(DescriptionAttribute), false)
				.OfType<DescriptionAttribute>()
				.FirstOrDefault();

			return attribute == null ? null : attribute.Description;
		}
	}
}
