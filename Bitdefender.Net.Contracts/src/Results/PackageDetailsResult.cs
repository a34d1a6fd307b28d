/*
 * Maps a package's details from JSON. These are its name plus optional description, language,
 * modules, scan mode, settings, roles, deployment options and product type.
 */
using Newtonsoft.Json;
using Bitdefender.Net.Contracts.Models.Packages;
using Bitdefender.Net.Contracts.Responses;
using Bitdefender.Net.Contracts.Enums;

namespace Bitdefender.Net.Contracts.Results;

/// <summary>
/// Represents the detailed data for a security package
/// </summary>
public class PackageDetailsResult
{
  /// <summary>
  /// This is the only property without NullValueHandling.Ignore. When serialised, a null name is
  /// written as null, while the other null properties are left out.
  /// </summary>
  [JsonProperty("packageName")]
  public string PackageName { get; set; }

  [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
  public string Description { get; set; }

  [JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
  public string Language { get; set; }

  [JsonProperty("modules", NullValueHandling = NullValueHandling.Ignore)]
  public ModulesConfig Modules { get; set; }

  [JsonProperty("scanMode", NullValueHandling = NullValueHandling.Ignore)]
  public ScanModeConfig ScanMode { get; set; }

  [JsonProperty("settings", NullValueHandling = NullValueHandling.Ignore)]
  public PackageSettings Settings { get; set; }

  [JsonProperty("roles", NullValueHandling = NullValueHandling.Ignore)]
  public RolesConfig Roles { get; set; }

  [JsonProperty("deploymentOptions", NullValueHandling = NullValueHandling.Ignore)]
  public DeploymentOptions DeploymentOptions { get; set; }

  [JsonProperty("productType", NullValueHandling = NullValueHandling.Ignore)]
  public AssignedProductType ProductType { get; set; }
}
