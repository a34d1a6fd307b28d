/*
 * Newtonsoft.Json model of a company's details. It extends BitdefenderObject and implements
 * IBitdefenderCompany. Nested JSON objects map to ContactPersonDetails, MdrContactInformation and
 * RiskScore, and customFields maps to a string dictionary.
 */
using System;
using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class CompanyDetails : BitdefenderObject, Structures.IBitdefenderCompany
{
    /// <summary>
    /// A missing type key leaves the enum at 0, which is Partner, so an absent value cannot be told
    /// apart from a real Partner.
    /// </summary>
    [JsonProperty("type")]
    public BitdefenderCompanyType Type { get; set; }
    [JsonProperty("address")]
    public string? Address { get; set; }
    [JsonProperty("phone")]
    public string? Phone { get; set; }
    /// <summary>
    /// Non-nullable bools like this one read as false when the key is absent.
    /// </summary>
    [JsonProperty("canBeManagedByAbove")]
    public bool CanBeManagedByAbove { get; set; }
    [JsonProperty("enforce2FA")]
    public bool Enforce2FA { get; set; }
    [JsonProperty("skip2FAPeriod")]
    public _2FASkipPeriods Skip2FAPeriod { get; set; }
    [JsonProperty("isSuspended")]
    public bool IsSuspended { get; set; }
    /// <summary>
    /// Non-nullable DateTime, so an absent createdAt stays at DateTime.MinValue.
    /// </summary>
    [JsonProperty("createdAt")]
    public DateTime CreatedAt { get; set; }
    [JsonProperty("country")]
    public string? Country { get; set; }
    [JsonProperty("state")]
    public string? State { get; set; }
    [JsonProperty("industry")]
    public BitdefenderIndustryType Industry { get; set; }
    [JsonProperty("contactPerson")]
    public ContactPersonDetails? ContactPerson { get; set; }
    [JsonProperty("mdrContactInformation")]
    public MdrContactInformation? MdrContactInformation { get; set; }
    [JsonProperty("riskScore")]
    public RiskScore? RiskScore { get; set; }
    /// <summary>
    /// Free-form string key/value pairs; stays null when the JSON has no customFields or has null
    /// there.
    /// </summary>
    [JsonProperty("customFields")]
    public System.Collections.Generic.Dictionary<string, string>? CustomFields { get; set; }
    [JsonProperty("parentCompanyId")]
    public string? ParentCompanyId { get; set; }
}
