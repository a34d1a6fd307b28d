/*
 * Argument checks that each throw on the first failed condition and otherwise return nothing.
 * DebuggerStepThrough keeps the debugger from stepping into them, so a failure shows up at the
 * caller's line.
 */
using System;
using System.Collections;
using System.Diagnostics;

namespace RMM.Shared
{
    internal static class Guard
    {
        [DebuggerStepThrough]
        public static void NotNullOrWhiteSpace(string argument, string argumentName, string message = null)
        {
            // Whitespace-only strings also throw ArgumentNullException, not ArgumentException.
            if (string.IsNullOrWhiteSpace(argument))
                throw new ArgumentNullException(argumentName, message);
        }

        [DebuggerStepThrough]
        public static void NotNull(object argument, string argumentName, string message = null)
        {
            if (argument == null)
                throw new ArgumentNullException(argumentName, message);
        }

        [DebuggerStepThrough]
        public static void NotInvalidEnum(object argument, string argumentName)
        {
            if (argument == null)
                throw new ArgumentNullException(argumentName);

            // A non-enum value is a misuse by the caller, so it throws InvalidOperationException
            // rather than an argument exception.
            if (!argument.GetType().IsEnum)
                throw new InvalidOperationException("The NotInvalidEnum only works with enum values.");

            // Enum.IsDefined accepts only declared member values. For an enum with members 1 and
            // 2, the combined value 3 is not defined and throws.
            if (!Enum.IsDefined(argument.GetType(), argument))
                throw new ArgumentException("Unknown enum value.", argumentName);
        }

        [DebuggerStepThrough]
        internal static void NotZeroOrNegative(TimeSpan delay, string argumentName)
        {
            if (delay <= TimeSpan.Zero)
                throw new ArgumentException("Value <= TimeSpan.Zero", argumentName);
        }

        [DebuggerStepThrough]
        internal static void Not(bool value, string message)
        {
            // Throws when value is true, so callers pass the negated condition, as in
            // Guard.Not(!endpoint.StartsWith("/"), ...).
            if(value)
                throw new ArgumentException(message);
        }

        [DebuggerStepThrough]
        public static void NotZeroOrNegative(int argument, string argumentName)
        {
            if (argument <= 0)
                throw new ArgumentException("Value <= 0", argumentName);
        }

        [DebuggerStepThrough]
        public static void NotEmptyGuid(Guid argument, string argumentName)
        {
            if (argument == Guid.Empty)
                throw new ArgumentException("Value is empty GUID.", argumentName);
        }

        [DebuggerStepThrough]
        public static void NotNullOrEmpty(IEnumerable argument, string argumentName)
        {
            if (argument == null)
                throw new ArgumentNullException("argument");

            // Only the first element is requested, so a long or lazy sequence is not walked in
            // full.
            if (!argument.GetEnumerator().MoveNext())
                throw new ArgumentException("List is null or empty.", argumentName);
        }
    }
}
