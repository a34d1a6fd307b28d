using System;

namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

/// <summary>
/// A RADIUS exchange that failed or needs a further step; Error tells which.
/// </summary>
public class RadiusException : Exception
{
    public RadiusError Error { get; }

    public RadiusException(RadiusError error, string message)
        : base(message)
    {
        Error = error;
    }
}
