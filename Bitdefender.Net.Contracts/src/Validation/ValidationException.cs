/*
 * Exceptions for failed validation. The generic form also carries the combined error flags, so
 * callers can test individual rules instead of parsing the message.
 */
using System;

namespace Bitdefender.Net.Contracts.Validation
{
  public class ValidationException : Exception
  {
    public ValidationException(string message) : base(message)
    {
    }
  }

  public class ValidationException<TEnum> : ValidationException where TEnum : Enum
  {
    public ValidationException(string message, TEnum errorFlags) : base(message)
    {
      this.ErrorFlags = errorFlags;
    }

    public TEnum ErrorFlags { get; }
  }
}
