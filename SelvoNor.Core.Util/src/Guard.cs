/*
 * Static argument checks that return quietly when a value passes and otherwise throw
 * ArgumentException, passing paramName as the exception's parameter name. Callers run them at
 * method entry before using the arguments. No state is shared between calls. ValidPassword is
 * built on NotNullOrWhiteSpace, so its whitespace check always runs before the length check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace SelvoNor.Core.Util
{
    /// <summary>
    /// A utility class that validates input parameters.
    /// </summary>
    public static class Guard
    {
        public static void NotNullOrWhiteSpace(string? value, string paramName)
        {
            // string.IsNullOrWhiteSpace treats null, "" and all-whitespace strings such as " \t"
            // alike, so all three raise the same exception.
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException("Value must not be empty!", paramName);
            }
        }

        public static void NotZeroOrNegative(int value, string paramName)
        {
            // The boundary is inclusive: 0 throws and 1 passes, while int.MinValue also throws.
            if (value <= 0)
            {
                throw new ArgumentException($"{paramName} must not be zero or negative!", paramName);
            }
        }

        public static void NotZeroOrNegative(long value, string paramName)
        {
            if (value <= 0)
            {
                throw new ArgumentException($"{paramName} must not be zero or negative!", paramName);
            }
        }

        public static void NotNullOrEmpty(Guid value, string paramName)
        {
            // Guid is a value type and cannot be null, so only Guid.Empty is rejected here.
            if (value == Guid.Empty)
            {
                throw new ArgumentException($"{paramName} must not be empty!", paramName);
            }
        }

        /// <summary>
        ///     If <paramref name="value"/> is equal to <see cref="Guid.Empty"/>, throws an exception.
        ///     <para>Otherwise, do nothing.</para>
        /// </summary>
        public static void NotDefault(Guid value, string paramName)
        {
            if (value == Guid.Empty)
            {
                throw new ArgumentException($"{paramName} must not be empty!", paramName);
            }
        }

        public static void NotNullOrEmpty<T>(ICollection<T>? value, string paramName)
        {
            // Null is checked before Count so that null and empty get their own messages and Count
            // is never read on null.
            if (value == null)
            {
                throw new ArgumentException($"{paramName} must not be null!", paramName);
            }

            if (value.Count == 0)
            {
                throw new ArgumentException($"{paramName} must not be empty!", paramName);
            }
        }

        public static void NotNullOrEmpty(IList? value, string paramName)
        {
            // The short-circuit || means Count is read only when value is not null.
            if (value == null || value.Count == 0)
            {
                throw new ArgumentException($"{paramName} must not be zero or negative!", paramName);
            }
        }

        public static void ValidPassword(string? value, string paramName)
        {
            // This call already rejects null, which makes the value! on the next line hold.
            NotNullOrWhiteSpace(value, paramName);

            // Length counts UTF-16 code units, so "abcdefg" (7) throws and "abcdefgh" (8) passes,
            // and inner spaces count toward the total.
            if (value!.Length < 8)
            {
                throw new ArgumentException(
                    $"Password must contain at least 8 characters!",
                    paramName
                );
            }
        }

        public static void NotNull(object? value, string paramName)
        {
            // This throws ArgumentException, not ArgumentNullException, so handlers that catch
            // only the latter won't catch it.
            if (value == null)
            {
                throw new ArgumentException($"{paramName} must not be null!", paramName);
            }
        }


        public static void Not(bool value, string message)
        {
            if (value)
            {
                // The exception is thrown when the condition is true, for example Guard.Not(count
                // > max, msg). The message becomes the exception text and no parameter name is
                // set.
                throw new ArgumentException(message);
            }
        }

        public static void NotNone(CancellationToken token, string paramName)
        {
            // default(CancellationToken) equals CancellationToken.None, so a token left at its
            // default value is rejected as well.
            if (token == CancellationToken.None)
            {
                throw new ArgumentException($"{nameof(CancellationToken)} is not initialized!", paramName);
            }
        }
    }
}
