using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Only constants are held here, so there is no logic for coverage to measure.
/// </summary>
[ExcludeFromCodeCoverage]
[global::System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
internal static class ThisAssembly
{
    /// <summary>
    /// Gets the configuration of the build, as defined by the csproj properties.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyFileVersion = "11.0.2603.339";
    /// <summary>
    /// This is AssemblyFileVersion, a "+", then the first ten characters of GitCommitId, e.g.
    /// "11.0.2603.339" + "+" + "c394818fc6".
    /// </summary>
    internal const string AssemblyInformationalVersion = "11.0.2603.339+c394818fc6";
    internal const string AssemblyName = "Bradefen.Core";
    internal const string AssemblyTitle = "Bradefen.Core";
    internal const string AssemblyVersion = "11.0.2603.339";
    internal const string GitCommitId = "c394818fc65be90d9fc78a7818d26bd866f5b3fd";
    internal const bool IsPrerelease = false;
    /// <summary>
    /// Gets a value indicating whether this build is a final release build.
    /// A value of <c>false</c> indicates this is a public build for testing and not for
    /// production use.
    /// </summary>
    internal const bool IsPublicRelease = true;
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100a1e543340925fcdb3e7284c9255feb59985cd7649f79969770b6b9c2890063d0574dc727f88c74751d86e2547cea0e98602851f24cc2b4fbf69a186a05884d66609c127da05799b5f5684a2a43820e5c1301af6504032b918f5ea7a9dafef70c710ffffb3788bb860c5b3f7a9c3a613dce793c5f5de1efb914bb23bf99bea9d9";
    /// <summary>
    /// The token is the last eight bytes of the SHA-1 hash of PublicKey in reverse order, so both
    /// must change together.
    /// </summary>
    internal const string PublicKeyToken = "4ed1c7026192ca06";
    internal const string RootNamespace = "Bradefen.Core";
    /// <summary>
    /// Gets the author date of the current git commit.
    /// </summary>
    internal static readonly global::System.DateTime GitCommitAuthorDate = new global::System.DateTime(639160776530000000L, global::System.DateTimeKind.Utc);
    /// <summary>
    /// Gets the commit date of the current git checkout.
    /// </summary>
    internal static readonly global::System.DateTime GitCommitDate = new global::System.DateTime(639160776530000000L, global::System.DateTimeKind.Utc);
}
