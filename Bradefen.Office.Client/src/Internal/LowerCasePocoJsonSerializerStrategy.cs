/*
 * Adjusts the reflection-based JSON strategy so member names map to JSON names with a lower-cased
 * first letter, and enum properties accept numeric JSON values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Bradefen.Office.Client.Internal;

internal class LowerCasePocoJsonSerializerStrategy : PocoJsonSerializerStrategy
{
	protected override string MapClrMemberNameToJsonFieldName(string clrPropertyName)
	{
		// For example, "CompanyName" becomes "companyName"; the name must be at least one
		// character long.
		return clrPropertyName.Substring(0, 1).ToLowerInvariant() + clrPropertyName.Substring(1);
	}

	internal override IDictionary<string, KeyValuePair<Type, ReflectionUtils.SetDelegate>> SetterValueFactory(Type type)
	{
		IDictionary<string, KeyValuePair<Type, ReflectionUtils.SetDelegate>> dictionary = base.SetterValueFactory(type);
		foreach (PropertyInfo item in ReflectionUtils.GetProperties(type))
		{
			if (item.PropertyType.IsEnum)
			{
				string name = MapClrMemberNameToJsonFieldName(item.Name);
				// The setter is looked up under the mapped JSON name and wrapped, so the
				// conversion runs before the original setter.
				KeyValuePair<Type, ReflectionUtils.SetDelegate> originalSetter = dictionary[name];
				dictionary[name] = new KeyValuePair<Type, ReflectionUtils.SetDelegate>(item.PropertyType, delegate(object source, object value)
				{
					// Numbers arrive as int or long and are turned into the enum type; any other
					// value passes through unchanged.
					if (value is int || value is long)
					{
						value = Enum.ToObject(item.PropertyType, value);
					}
					originalSetter.Value(source, value);
				});
			}
		}
		return dictionary;
	}
}
