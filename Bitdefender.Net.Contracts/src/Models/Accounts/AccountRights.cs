/*
 * Permission flags for an account. Each right is a nullable bool with NullValueHandling.Ignore, so
 * an unset right is left out of serialized JSON rather than written as null, while false is still
 * written.
 */
using System;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Accounts;

public class AccountRights
{
    [JsonProperty("manageCompanies", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageCompanies { get; set; }

    /// <summary>
    /// Marked obsolete, so any use produces a compiler warning that points to ManageInventory,
    /// ManagePoliciesRead and ManagePoliciesWrite. These are independent properties, and setting
    /// one does not set the others.
    /// </summary>
    [Obsolete("Use ManageInventory, ManagePoliciesRead, and ManagePoliciesWrite instead")]
    [JsonProperty("manageNetworks", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageNetworks { get; set; }
    
    [JsonProperty("manageUsers", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageUsers { get; set; }
    
    [JsonProperty("manageReports", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageReports { get; set; }
    
    [JsonProperty("companyManager", NullValueHandling = NullValueHandling.Ignore)]
    public bool? CompanyManager { get; set; }
    
    [JsonProperty("manageRemoteShell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageRemoteShell { get; set; }
    
    [JsonProperty("manageInventory", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageInventory { get; set; }
    
    [JsonProperty("managePoliciesRead", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManagePoliciesRead { get; set; }
    
    [JsonProperty("managePoliciesWrite", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManagePoliciesWrite { get; set; }
}
