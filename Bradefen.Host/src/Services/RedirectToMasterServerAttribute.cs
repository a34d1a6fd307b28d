using System;

namespace Bradefen.Host.Services;

/// <summary>
/// Marks a web-service operation whose data belongs to the master server.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class RedirectToMasterServerAttribute : Attribute
{
}
