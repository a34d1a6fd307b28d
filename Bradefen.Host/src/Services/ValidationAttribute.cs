using System;

namespace Bradefen.Host.Services;

/// <summary>
/// Names the request type that a web-service operation receives and validates.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class ValidationAttribute : Attribute
{
    public Type Type { get; set; }
}
