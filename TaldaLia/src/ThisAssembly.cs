using System;

[System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    /// <summary>
    /// The version of the assembly.
    /// </summary>
    internal const string AssemblyInformationalVersion = "11.0.2603.339+c394818fc6";

    /// <summary>
    /// The commit ID for the source last used to produce this build.
    /// </summary>
    internal const string GitCommitId = "c394818fc65be90d9fc78a7818d26bd866f5b3fd";

    /// <summary>
    /// The UTC date of the commit identified by <see cref="GitCommitId"/>.
    /// </summary>
    internal static readonly DateTime GitCommitDate = new DateTime(639160776530000000L, DateTimeKind.Utc);

    /// <summary>
    /// The UTC date of the commit identified by <see cref="GitCommitId"/>.
    /// </summary>
    internal static readonly DateTime GitCommitAuthorDate = new DateTime(639160776530000000L, DateTimeKind.Utc);

    /// <summary>
    /// The name of the library.
    /// </summary>
    internal const string AssemblyName = "Bradefen.WebServices.Core";

    /// <summary>
    /// The name of the library.
    /// </summary>
    internal const string AssemblyTitle = "Bradefen.WebServices.Core";

    /// <summary>
    /// The version of the assembly.
    /// </summary>
    internal const string AssemblyVersion = "11.0.2603.339";

    /// <summary>
    /// The version of the file.
    /// </summary>
    internal const string AssemblyFileVersion = "11.0.2603.339";

    /// <summary>
    /// The configuration of the assembly.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";

    /// <summary>
    /// A indication of whether the assembly is for public release or is a private (experimental/prerelease) build.
    /// </summary>
    internal const bool IsPublicRelease = true;

    /// <summary>
    /// A indication of whether the assembly is for public release or is a private (experimental/prerelease) build.
    /// </summary>
    internal const bool IsPrerelease = false;

    /// <summary>
    /// The public key of the strong-named assembly, in hex.
    /// </summary>
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100a1e543340925fcdb3e7284c9255feb59985cd7649f79969770b6b9c2890063d0574dc727f88c74751d86e2547cea0e98602851f24cc2b4fbf69a186a05884d66609c127da05799b5f5684a2a43820e5c1301af6504032b918f5ea7a9dafef70c710ffffb3788bb860c5b3f7a9c3a613dce793c5f5de1efb914bb23bf99bea9d9";

    /// <summary>
    /// The public key token of the strong-named assembly, in hex.
    /// </summary>
    internal const string PublicKeyToken = "4ed1c7026192ca06";

    /// <summary>
    /// The default namespace for all resources in this assembly.
    /// </summary>
    internal const string RootNamespace = "TaldaLia.Bradefen.WebServices";
}
