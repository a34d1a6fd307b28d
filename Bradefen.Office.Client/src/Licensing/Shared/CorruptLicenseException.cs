/*
 * Raised when license text or data cannot be parsed or is invalid.
 */
using System;

namespace Bradefen.Office.Client.Licensing.Shared;

[global::System.Serializable]
public class CorruptLicenseException : Exception
{
	public CorruptLicenseException(string message) : base(message)
	{
	}
}
