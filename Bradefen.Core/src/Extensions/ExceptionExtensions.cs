/*
 * Walks an exception and everything nested in it, where an AggregateException contributes all its
 * InnerExceptions and any other exception its single InnerException. GetAllExceptions seeds
 * Flatten with the exception itself and GetExceptions as the child selector. The search methods
 * and GetFullMessage build on that list. GetFullMessage skips AggregateException and
 * TargetInvocationException wrappers and joins the remaining messages, one per line.
 */
using Bradefen.Core.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bradefen.Core.Extensions
{
	public static class ExceptionExtensions
	{
		/// <exception cref="ArgumentNullException">self</exception>
		public static string GetFullMessage(this Exception self)
		{
			Guard.NotNull(self, "self");

			return string.Join(Environment.NewLine, self
				.GetAllUserRelevantExceptions()
				.Select(f => f.Message.Trim().EnsureEnsureEndsWithPunctuation(".")));
		}

		public static IList<Exception> GetAllUserRelevantExceptions(this Exception self)
		{
			return self.GetAllExceptions()
				.Where(f => !(f is AggregateException))
				.Where(f => !(f is TargetInvocationException)).ToList();
		}

		/// <exception cref="ArgumentNullException">self</exception>
		/// <exception cref="ArgumentNullException">type</exception>
		public static Exception GetException(this Exception self, Type type)
		{
			Guard.NotNull(self, "self");
			Guard.NotNull(type, "type");

			// IsAssignableFrom also matches subclasses of type; the result is null when nothing
			// matches.
			return self.GetAllExceptions().FirstOrDefault(f => type.IsAssignableFrom(f.GetType()));
		}

		/// <exception cref="ArgumentNullException">self</exception>
		public static T GetException<T>(this Exception self)
			where T : Exception
		{
			Guard.NotNull(self, "self");
			return self.GetAllExceptions().OfType<T>().FirstOrDefault();
		}

		/// <exception cref="ArgumentNullException">self</exception>
		public static IList<Exception> GetAllExceptions(this Exception self)
		{
			Guard.NotNull(self, "self");

			return new List<Exception>(new[] { self }).Flatten(GetExceptions).ToList();
		}

		/// <exception cref="ArgumentNullException">self</exception>
		public static IList<Exception> GetExceptions(this Exception self)
		{
			Guard.NotNull(self, "self");

			// This is tested before InnerException so every inner exception of an aggregate is
			// returned, not only the first.
			if (self is AggregateException aggregateException)
				return aggregateException.InnerExceptions;
			if (self.InnerException != null)
				return new List<Exception> { self.InnerException };
			return new List<Exception>();
		}
	}
}
