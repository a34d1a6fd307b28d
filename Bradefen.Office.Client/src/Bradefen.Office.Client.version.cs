using System.Diagnostics.CodeAnalysis;

[System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.6.133.12845")]
[ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    /// <summary>
    /// The version of the files.
    /// </summary>
    internal const string AssemblyFileVersion = "1.1.514.744";
    /// <summary>
    /// The Configuration of the assembly.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";
    /// <summary>
    /// The informational version, made of the version and the short commit id.
    /// </summary>
    internal const string AssemblyInformationalVersion = "1.1.514+02e80b11d6";
    /// <summary>
    /// The version of the assembly.
    /// </summary>
    internal const string AssemblyVersion = "1.1.514.0";
    /// <summary>
    /// The root namespace of the project.
    /// </summary>
    internal const string RootNamespace = "Bradefen.Office.Client";
    /// <summary>
    /// The full name of the assembly, including any required public key.
    /// </summary>
    internal const string AssemblyName = "Bradefen.Office.Client";
    /// <summary>
    /// The short name of the assembly.
    /// </summary>
    internal const string AssemblyTitle = "Bradefen.Office.Client";
    /// <summary>
    /// The identifier of the commit that the build is based on.
    /// </summary>
    internal const string GitCommitId = "02e80b11d6a0bd6d69ef16a68ec3fbb35dc0b71e";
    /// <summary>
    /// The date of the commit that the build is based on.
    /// </summary>
    internal static readonly System.DateTime GitCommitDate = new System.DateTime(638929365320000000, System.DateTimeKind.Utc);
    /// <summary>
    /// Whether the release is a prerelease.
    /// </summary>
    internal const bool IsPrerelease = false;
    /// <summary>
    /// Whether the release is a public release.
    /// </summary>
    internal const bool IsPublicRelease = true;
    /// <summary>
    /// The public key token of the assembly.
    /// </summary>
    internal const string PublicKeyToken = "4ed1c7026192ca06";
    /// <summary>
    /// The public key of the assembly.
    /// </summary>
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100a1e543340925fcdb3e7284c9255feb59985cd7649f79969770b6b9c2890063d0574dc727f88c74751d86e2547cea0e98602851f24cc2b4fbf69a186a05884d66609c127da05799b5f5684a2a43820e5c1301af6504032b918f5ea7a9dafef70c710ffffb3788bb860c5b3f7a9c3a613dce793c5f5de1efb914bb23bf99bea9d9";


}
