using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bradefen.Office.Client.Internal;

/// <summary>
/// Reflection helpers of the JSON serializer (stands in for the part of the embedded simple-json
/// source that is missing from this part).
/// </summary>
internal static class ReflectionUtils
{
	public delegate void SetDelegate(object source, object value);

	/// <summary>
	/// The public instance properties of a type, base class properties included.
	/// </summary>
	public static IEnumerable<PropertyInfo> GetProperties(Type type)
	{
		return type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.GetIndexParameters().Length == 0);
	}
}
