/*
 * Argument checks that throw as soon as a value breaks a rule and otherwise return nothing; each
 * method stands alone and shares no state.
 */
using System.Collections;
using System.Diagnostics;

namespace Bradefen.Office.Client;

internal static class Guard
{
	[DebuggerStepThrough]
	public static void NotNullOrWhiteSpace(string argument, string argumentName, string? message = null)
	{
		// Empty and whitespace-only strings are treated like null, so callers get
		// ArgumentNullException in all three cases.
		if(string.IsNullOrWhiteSpace(argument))
		{
			throw new ArgumentNullException(argumentName, message);
		}
	}

	[DebuggerStepThrough]
	public static void NotNull(object? argument, string argumentName, string? message = null)
	{
		if(argument is null)
		{
			throw new ArgumentNullException(argumentName, message);
		}
	}

	[DebuggerStepThrough]
	public static void NotInvalidEnum(object? argument, string argumentName)
	{
		if(argument == null)
		{
			throw new ArgumentNullException(argumentName);
		}

		// ReSharper disable once AssignNullToNotNullAttribute
		if(!argument.GetType().IsEnum)
		{
			throw new InvalidOperationException("The NotInvalidEnum only works with enum values.");
		}

		// ReSharper disable once AssignNullToNotNullAttribute
		if (!Enum.IsDefined(argument.GetType(), argument))
		{
			throw new ArgumentException("Unknown enum value.", argumentName);
		}
	}

	[DebuggerStepThrough]
	public static void NotZeroOrNegative(int argument, string argumentName)
	{
		if(argument <= 0)
		{
			throw new ArgumentException("Value <= 0", argumentName);
		}
	}

	[DebuggerStepThrough]
	public static void NotEmptyGuid(Guid argument, string argumentName)
	{
		if(argument == Guid.Empty)
		{
			throw new ArgumentException("Value is empty GUID.", argumentName);
		}
	}

	[DebuggerStepThrough]
	public static void NotNullOrEmpty(IEnumerable argument, string argumentName)
	{
		// At most one element is pulled from a fresh enumerator, so a lazy sequence only starts
		// running.
		if(argument is null || !argument.GetEnumerator().MoveNext())
		{
			throw new ArgumentException("List is null or empty.", argumentName);
		}
	}

	[DebuggerStepThrough]
	internal static void NotDefaultDateTime(DateTime argument, string argumentName)
	{
		// DateTime equality compares ticks alone, so DateTime.MinValue fails whatever its Kind.
		if (argument == default)
		{
			throw new ArgumentException("Value is invalid DateTime.", argumentName);
		}
	}

	[DebuggerStepThrough]
	internal static void NotDefaultDateTimeOffset(DateTimeOffset argument, string argumentName)
	{
		if (argument == default)
		{
			throw new ArgumentException("Value is invalid DateTimeOffset.", argumentName);
		}
	}
}
