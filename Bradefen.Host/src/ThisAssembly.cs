using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Bradefen.Host;

/// <summary>
/// Provides access to the version information about the running assembly.
/// </summary>
[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
[ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    /// <summary>
    /// The version string for this assembly.
    /// </summary>
    internal const string AssemblyVersion = "11.0.2603.339";
    /// <summary>
    /// The Git commit ID from which this assembly was built.
    /// </summary>
    internal const string? GitCommitId = "c394818fc65be90d9fc78a7818d26bd866f5b3fd";
    /// <summary>
    /// The assembly informational version.
    /// </summary>
    internal const string AssemblyInformationalVersion = "11.0.2603.339+c394818fc6";
    /// <summary>
    /// The assembly file version.
    /// </summary>
    internal const string AssemblyFileVersion = "11.0.2603.339";
    /// <summary>
    /// The build date (UTC) specified in the commit from which this assembly was built.
    /// </summary>
    internal static readonly DateTime GitCommitDate = new DateTime(639160776530000000L, DateTimeKind.Utc);
    /// <summary>
    /// The author date (UTC) specified in the commit from which this assembly was built.
    /// </summary>
    internal static readonly DateTime GitCommitAuthorDate = new DateTime(639160776530000000L, DateTimeKind.Utc);
    /// <summary>
    /// The assembly title.
    /// </summary>
    internal const string AssemblyTitle = "Bradefen.Host";
    /// <summary>
    /// The build configuration of this assembly.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";
    /// <summary>
    /// Whether the source code was manually marked as public release.
    /// </summary>
    internal const bool IsPublicRelease = true;
    /// <summary>
    /// Whether the source code was manually marked as pre-release.
    /// </summary>
    internal const bool IsPrerelease = false;
    /// <summary>
    /// The full public key used to sign the assembly.
    /// </summary>
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100a1e543340925fcdb3e7284c9255feb59985cd7649f79969770b6b9c2890063d0574dc727f88c74751d86e2547cea0e98602851f24cc2b4fbf69a186a05884d66609c127da05799b5f5684a2a43820e5c1301af6504032b918f5ea7a9dafef70c710ffffb3788bb860c5b3f7a9c3a613dce793c5f5de1efb914bb23bf99bea9d9";
    /// <summary>
    /// The short form (8 bytes) public key token used to sign the assembly.
    /// </summary>
    internal const string PublicKeyToken = "4ed1c7026192ca06";
    /// <summary>
    /// The name of the source assembly.
    /// </summary>
    internal const string AssemblyName = "Bradefen.Host";
    /// <summary>
    /// The root namespace of the source assembly.
    /// </summary>
    internal const string RootNamespace = "Bradefen.Host";
}
