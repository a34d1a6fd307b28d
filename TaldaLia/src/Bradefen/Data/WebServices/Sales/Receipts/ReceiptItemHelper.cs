/*
 * Extension methods that read, write, test and modify a property of a receipt DTO or receipt item
 * DTO chosen by a lambda over an interface type. Each public method forwards to an internal
 * helper. That helper takes only the member name from the lambda body and looks up a public
 * property of that name on the object's runtime type. Because of this, the DTO does not need to
 * implement the interface. A property the object lacks is reported as absent by Has, read as
 * default by Get and silently skipped by Set.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;


namespace Bradefen.Data.WebServices.Sales.Receipts
{
	public static class ReceiptItemHelper
	{
		#region ReceiptItemBaseDTO

		/// <summary>
		/// Reads, transforms and writes back in that order. For example, with a decimal? property
		/// holding 2 and the modifier q =&gt; q + 1, the property becomes 3. If the property is
		/// absent, Get yields null, the modifier receives null, and Set drops the result.
		/// </summary>
		public static void Update<TInterface, TValue>(this ReceiptItemBaseDTO self, Expression<Func<TInterface, TValue>> property, Func<TValue, TValue> modifier)
		{
			var propertyValue = self.Get(property);
			propertyValue = modifier(propertyValue);
			self.Set(property, propertyValue);
		}

		public static void Set<TInterface, TValue>(this ReceiptItemBaseDTO self, Expression<Func<TInterface, TValue>> property, TValue value)
		{
			SetInternal(self, property, value);
		}
		
		public static bool Has<TInterface, TValue>(this ReceiptItemBaseDTO self, Expression<Func<TInterface, TValue>> property)
		{
			return HasInternal(self, property);
		}

		public static TValue Get<TInterface, TValue>(this ReceiptItemBaseDTO self, Expression<Func<TInterface, TValue>> property)
		{
			return GetInternal(self, property);
		}

		#endregion ReceiptItemBaseDTO

		#region ReceiptBaseDTO

		public static void Set<TInterface, TValue>(this ReceiptBaseDTO self, Expression<Func<TInterface, TValue>> property, TValue value)
		{
			SetInternal(self, property, value);
		}

		public static bool Has<TInterface, TValue>(this ReceiptBaseDTO self, Expression<Func<TInterface, TValue>> property)
		{
			return HasInternal(self, property);
		}

		public static TValue Get<TInterface, TValue>(this ReceiptBaseDTO self, Expression<Func<TInterface, TValue>> property)
		{
			return GetInternal(self, property);
		}

		#endregion ReceiptBaseDTO

		#region Private

		/// <summary>
		/// The lambda body must be a plain member access to a property. A body such as x =&gt;
		/// (object)x.P is a conversion, not a MemberExpression, so it throws here.
		/// </summary>
		public static void SetInternal<TInterface, TValue>(object self, Expression<Func<TInterface, TValue>> property, TValue value)
		{
			var propertyBody = property.Body as MemberExpression;
			var propertyInfo = propertyBody?.Member as PropertyInfo;

			if (propertyInfo == null)
			{
				throw new Exception("Incorrect expression.");
			}

			// GetProperty matches by name only, case-sensitively, and returns null when the
			// runtime type has no such public property. It throws AmbiguousMatchException if more
			// than one property carries that name.
			var cachedPropertyInfo = self.GetType().GetProperty(propertyInfo.Name);
			try
			{
				// Exceptions from SetValue are swallowed. These include a value of the wrong type
				// or a property without a setter. In that case the object stays unchanged.
				cachedPropertyInfo?.SetValue(self, value, null);
			}

			catch (Exception)
			{
				//Can be an interface which the class does not implement
			}
		}
		
		/// <summary>
		/// Returns true only if a public property of that name exists on the runtime type. The
		/// property's type is not compared with TValue.
		/// </summary>
		private static bool HasInternal<TInterface, TValue>(object self, Expression<Func<TInterface, TValue>> property)
		{
			var propertyBody = property.Body as MemberExpression;
			var propertyInfo = propertyBody?.Member as PropertyInfo;

			if (propertyInfo == null)
			{
				throw new Exception("Incorrect expression.");
			}

			var cachedPropertyInfo = self.GetType().GetProperty(propertyInfo.Name);
			return (cachedPropertyInfo != null);
		}

		/// <summary>
		/// Returns default(TValue) both when the property is missing and when the read or cast
		/// fails. This result cannot be told apart from a stored default value, so callers that
		/// need to know use Has.
		/// </summary>
		private static TValue GetInternal<TInterface, TValue>(object self, Expression<Func<TInterface, TValue>> property)
		{
			var propertyBody = property.Body as MemberExpression;
			var propertyInfo = propertyBody?.Member as PropertyInfo;

			if (propertyInfo == null)
			{
				throw new Exception("Incorrect expression.");
			}

			var cachedPropertyInfo = self.GetType().GetProperty(propertyInfo.Name);
			try
			{
				// When the property is missing, the null-conditional call yields null. Casting
				// null to a non-nullable value type such as int throws. That exception is caught
				// below, so the method returns 0.
				return (TValue) cachedPropertyInfo?.GetValue(self, null);
			}
			catch (Exception)
			{
				return default(TValue);
			}

		}

		#endregion Private
	}
}
