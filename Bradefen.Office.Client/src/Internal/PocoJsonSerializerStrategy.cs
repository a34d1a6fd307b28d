using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Bradefen.Office.Client.Internal;

/// <summary>
/// Maps plain objects to and from the values that <see cref="SimpleJson"/> reads and writes
/// (stands in for the part of the embedded simple-json source that is missing from this part).
/// Objects become dictionaries of their public properties; Guid and dates become strings, enums
/// numbers.
/// </summary>
internal class PocoJsonSerializerStrategy : IJsonSerializerStrategy
{
	protected virtual string MapClrMemberNameToJsonFieldName(string clrPropertyName)
	{
		return clrPropertyName;
	}

	/// <summary>
	/// One setter per writable public property, keyed by its JSON field name.
	/// </summary>
	internal virtual IDictionary<string, KeyValuePair<Type, ReflectionUtils.SetDelegate>> SetterValueFactory(Type type)
	{
		var result = new Dictionary<string, KeyValuePair<Type, ReflectionUtils.SetDelegate>>();
		foreach (var property in ReflectionUtils.GetProperties(type).Where(p => p.CanWrite))
		{
			var p = property;
			result[MapClrMemberNameToJsonFieldName(p.Name)] = new KeyValuePair<Type, ReflectionUtils.SetDelegate>(p.PropertyType, (source, value) => p.SetValue(source, value));
		}
		return result;
	}

	public virtual bool TrySerializeNonPrimitiveObject(object input, out object output)
	{
		switch (input)
		{
			case Guid guid:
				output = guid.ToString("D");
				return true;
			case DateTime dateTime:
				output = dateTime.ToString("o", CultureInfo.InvariantCulture);
				return true;
			case DateTimeOffset dateTimeOffset:
				output = dateTimeOffset.ToString("o", CultureInfo.InvariantCulture);
				return true;
			case Enum value:
				output = Convert.ToInt64(value, CultureInfo.InvariantCulture);
				return true;
			case null:
				output = null;
				return false;
		}

		var type = input.GetType();
		if (type.IsPrimitive)
		{
			output = null;
			return false;
		}
		var fields = new Dictionary<string, object>();
		foreach (var property in ReflectionUtils.GetProperties(type).Where(p => p.CanRead))
		{
			fields[MapClrMemberNameToJsonFieldName(property.Name)] = property.GetValue(input);
		}
		output = fields;
		return true;
	}

	/// <summary>
	/// Turns a parsed JSON value (null, bool, long, double, string, JsonArray or a dictionary) into
	/// the given type. Enum values are handed on as parsed; strategies convert them in their setters.
	/// </summary>
	public virtual object DeserializeObject(object value, Type type)
	{
		if (value == null)
		{
			return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
		}
		var target = Nullable.GetUnderlyingType(type) ?? type;
		if (target == typeof(string))
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
		if (target == typeof(object) || target.IsEnum || target.IsInstanceOfType(value) && value is not IEnumerable)
		{
			return value;
		}
		if (value is string text)
		{
			if (target == typeof(Guid))
			{
				return Guid.Parse(text);
			}
			if (target == typeof(DateTime))
			{
				return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}
			if (target == typeof(DateTimeOffset))
			{
				return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}
		}
		if (target.IsPrimitive || target == typeof(decimal))
		{
			return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		}
		if (value is IDictionary<string, object> fields)
		{
			if (typeof(IDictionary).IsAssignableFrom(target) && target.IsGenericType)
			{
				var dictionary = (IDictionary)Activator.CreateInstance(target);
				var valueType = target.GetGenericArguments()[1];
				foreach (var field in fields)
				{
					dictionary[field.Key] = DeserializeObject(field.Value, valueType);
				}
				return dictionary;
			}
			var result = Activator.CreateInstance(target, true);
			foreach (var setter in SetterValueFactory(target))
			{
				if (fields.TryGetValue(setter.Key, out var fieldValue))
				{
					setter.Value.Value(result, DeserializeObject(fieldValue, setter.Value.Key));
				}
			}
			return result;
		}
		if (value is IList items)
		{
			var elementType = target.IsArray ? target.GetElementType() : target.GetGenericArguments().FirstOrDefault() ?? typeof(object);
			var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
			foreach (var item in items)
			{
				list.Add(DeserializeObject(item, elementType));
			}
			if (target.IsArray)
			{
				var array = Array.CreateInstance(elementType, list.Count);
				list.CopyTo(array, 0);
				return array;
			}
			return list;
		}
		throw new InvalidCastException($"Cannot convert JSON value of type {value.GetType().Name} to {type.Name}.");
	}
}
