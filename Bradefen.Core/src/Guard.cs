/*
 * Argument checks that throw when a value breaks a rule and otherwise return. They cover null
 * values, empty sequences, undefined enums, non-positive or negative numbers, lower bounds, early
 * dates, default or negative timespans, empty GUIDs, long strings, default structs and
 * out-of-range indexes. Where a parameter carries CallerArgumentExpression, the compiler fills the
 * name or message from the caller's source text; the other methods take the name explicitly. All
 * of them are DebuggerStepThrough, so stepping in the debugger passes over their bodies.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using Bradefen.Core.Utils;

namespace Bradefen.Core
{
    public static class Guard
    {
        /// <summary>
        /// argumentName defaults to the caller's argument text, so Guard.NotNull(order.Customer)
        /// reports order.Customer.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotNull(object argument, [System.Runtime.CompilerServices.CallerArgumentExpression(nameof(argument))] string argumentName = null)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotNullOrEmpty(IEnumerable argument, [System.Runtime.CompilerServices.CallerArgumentExpression(nameof(argument))] string argumentName = null)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
            // Emptiness is tested by asking for a single element, so a lazy sequence is started
            // but not walked to its end.
            if (!argument.GetEnumerator().MoveNext())
            {
                throw new ArgumentException("List is empty.", argumentName);
            }
        }

        /// <summary>
        /// Enum.IsDefined accepts only named values, so a flag combination like 3, built from named
        /// values 1 and 2, is rejected unless 3 has its own name. A non-enum argument throws
        /// InvalidOperationException.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotInvalidEnum(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }

            if (!argument.GetType().IsEnum)
            {
                throw new InvalidOperationException("The NotInvalidEnum only works with enum values.");
            }

            if (!Enum.IsDefined(argument.GetType(), argument))
            {
                throw new ArgumentException("Unknown enum value.", argumentName);
            }
        }

        /// <summary>
        /// Empty and whitespace-only strings throw ArgumentNullException as well, which callers can
        /// still catch as ArgumentException.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotNullOrWhiteSpace(string argument, string argumentName, string message = null)
        {
            if (string.IsNullOrWhiteSpace(argument))
            {
                throw new ArgumentNullException(argumentName, message);
            }
        }

        /// <summary>
        /// Zero is rejected too, so for int the first valid value is 1; the decimal overload below
        /// lets 0.01 pass.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotNegativeOrZero(int argument, [System.Runtime.CompilerServices.CallerArgumentExpression(nameof(argument))] string argumentName = null)
        {
            if (argument <= 0)
            {
                throw new ArgumentException("Value is less or equal to zero.", argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotNegativeOrZero(decimal argument, string argumentName)
        {
            if (argument <= 0)
            {
                throw new ArgumentException("Value is less or equal to zero.", argumentName);
            }
        }

        /// <summary>
        /// The NotNegative overloads let zero pass and reject only values below it.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotNegative(int argument, string argumentName)
        {
            if (argument < 0)
            {
                throw new ArgumentException("Value is less than zero.", argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotNegative(long argument, string argumentName)
        {
            if (argument < 0)
            {
                throw new ArgumentException("Value is less than zero.", argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotNegative(double argument, string argumentName)
        {
            if (argument < 0)
            {
                throw new ArgumentException("Value is less than zero.", argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotNegative(decimal argument, string argumentName)
        {
            if (argument < 0)
            {
                throw new ArgumentException("Value is less than zero.", argumentName);
            }
        }

        /// <summary>
        /// Without a message, the text of the condition as the call wrote it is the message.
        /// </summary>
        [DebuggerStepThrough]
        public static void Not(bool condition, [System.Runtime.CompilerServices.CallerArgumentExpression(nameof(condition))] string message = null, string argumentName = null)
        {
            // Inverted compared with the other guards: a true condition throws, so Guard.Not(count
            // > 10) fails for 11 and passes for 10.
            if (condition)
            {
                throw new ArgumentException(message, argumentName);
            }
        }

        /// <summary>
        /// The minimum itself is rejected: with minimum 0, 0.0 throws and 0.001 passes.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotLessOrEqualThan(double argument, double minimum, [System.Runtime.CompilerServices.CallerArgumentExpression(nameof(argument))] string argumentName = null, string message = null)
        {
            if (argument <= minimum)
            {
                throw new ArgumentOutOfRangeException(argumentName, message);
            }
        }

        /// <summary>
        /// Here the minimum itself passes: a value of 5 with minimum 5 does not throw.
        /// </summary>
        [DebuggerStepThrough]
        public static void NotLessThan(int argument, int minimum, string argumentName, string message = null)
        {
            if (argument < minimum)
            {
                throw new ArgumentOutOfRangeException(argumentName, message);
            }
        }

        [DebuggerStepThrough]
        public static void NotLessThan(double argument, double minimum, string argumentName, string message = null)
        {
            if (argument < minimum)
            {
                throw new ArgumentOutOfRangeException(argumentName, message);
            }
        }

        [DebuggerStepThrough]
        public static void NotInvalidDate(DateTime? date, string argumentName, string message = null)
        {
            // Null and every moment up to and including midnight of 1 January 1901 fail, as
            // decided by DateTimeUtils.IsNullOrInvalid.
            if (DateTimeUtils.IsNullOrInvalid(date))
            {
                throw new ArgumentException(message, argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotInvalidGuid(Guid guid, string argumentName, string message = null)
        {
            if (guid == Guid.Empty)
            {
                throw new ArgumentException(message, argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotLongerThan(string argument, int length, string argumentName)
        {
            // A null string counts as length 0 and passes; the argument name appears only in the
            // message, not as ParamName.
            if ((argument?.Length ?? 0) > length)
            {
                throw new ArgumentException($"{argumentName} has to be at most {length} characters long.");
            }
        }

        [DebuggerStepThrough]
        public static void NotDefaultOrNegativeTimeSpan(TimeSpan argument, string argumentName, string message = null)
        {
            NotNull(argument, argumentName);
            // A zero duration throws ArgumentException and a negative one throws
            // ArgumentOutOfRangeException, so only positive durations pass.
            if (argument.Equals(new TimeSpan()))
            {
                throw new ArgumentException($"{argumentName} of type {argument.GetType().Name} has default value {argument}");
            }

            if (argument < TimeSpan.Zero)
            {
                throw new ArgumentOutOfRangeException(argumentName, message);
            }
        }

        [DebuggerStepThrough]
        public static void NotValidIndex<T>(System.Collections.Generic.IEnumerable<T> enumerable, int index, string enumerableArgumentName, string indexArgumentName)
        {
            NotNull(enumerable, enumerableArgumentName);
            NotNegative(index, indexArgumentName);

            // With 3 elements, indexes 0 to 2 pass and 3 throws; Count() enumerates the sequence
            // unless it is a collection.
            if (index >= enumerable.Count())
            {
                throw new ArgumentOutOfRangeException(indexArgumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotZero(int argument, string argumentName)
        {
            if (argument == 0)
            {
                throw new ArgumentOutOfRangeException(argumentName);
            }
        }

        [DebuggerStepThrough]
        public static void NotDefaultValue(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }

            // The boxed value is compared with a fresh default from Activator.CreateInstance, so
            // 0, false or a struct with all fields at their defaults throws. Any non-null
            // reference type throws as well.
            if (argument.GetType().IsValueType)
            {
                var defaultValue = Activator.CreateInstance(argument.GetType());
                if (argument.Equals(defaultValue))
                {
                    throw new ArgumentException($"{argumentName} of type {argument.GetType().Name} has default value {argument}");
                }
            }
            else
            {
                throw new ArgumentException(argumentName + " is not a value type!");
            }
        }

        [DebuggerStepThrough]
        public static void NotBefore(DateTime argument, DateTime referenceDate, string argumentName)
        {
            // Equal dates pass; the comparison uses ticks and ignores DateTimeKind.
            if (argument < referenceDate)
            {
                throw new ArgumentException($"{argumentName} cannot be earlier than {referenceDate}");
            }
        }
    }
}
