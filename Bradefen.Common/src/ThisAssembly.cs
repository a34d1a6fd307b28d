using System.CodeDom.Compiler;
using System;
using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
[GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
internal static class ThisAssembly
{
    internal const string AssemblyVersion = "11.0.2603.339";
    internal const string AssemblyFileVersion = "11.0.2603.339";
    internal const string AssemblyInformationalVersion = "11.0.2603.339+c394818fc6";
    internal const string AssemblyName = "Bradefen.Common";
    internal const string AssemblyTitle = "Bradefen.Common";
    internal const string AssemblyConfiguration = "Release";
    internal const string GitCommitId = "c394818fc65be90d9fc78a7818d26bd866f5b3fd";
    internal static readonly DateTime GitCommitDate = new DateTime(639160776530000000L, DateTimeKind.Utc);
    internal static readonly DateTime GitCommitAuthorDate = new DateTime(639160776530000000L, DateTimeKind.Utc);
    internal const string RootNamespace = "Bradefen.Common";
    internal const bool IsPublicRelease = true;
    internal const bool IsPrerelease = false;
    internal const string PublicKey = "0024000004800000940000000602000000240000525341310004000001000100a1e543340925fcdb3e7284c9255feb59985cd7649f79969770b6b9c2890063d0574dc727f88c74751d86e2547cea0e98602851f24cc2b4fbf69a186a05884d66609c127da05799b5f5684a2a43820e5c1301af6504032b918f5ea7a9dafef70c710ffffb3788bb860c5b3f7a9c3a613dce793c5f5de1efb914bb23bf99bea9d9";
    internal const string PublicKeyToken = "4ed1c7026192ca06";
}
