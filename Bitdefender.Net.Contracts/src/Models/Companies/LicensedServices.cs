/*
 * MDR service settings. The first two keys are dropped from JSON when null. mdrServiceFlavor,
 * mdrServiceStatus and mdrStatusStartDate have no such setting, so their null values are written
 * as null.
 */
using System;
using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class LicensedServices
{
    [JsonProperty("mdrServiceOwnUse", NullValueHandling = NullValueHandling.Ignore)]
    public MdrServiceOwnUse? MdrServiceOwnUse { get; set; }
    [JsonProperty("mdrServiceResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? MdrServiceResell { get; set; }
    [JsonProperty("mdrServiceFlavor")]
    public MdrServiceFlavor? MdrServiceFlavor { get; set; }
    [JsonProperty("mdrServiceStatus")]
    public MdrServiceStatus? MdrServiceStatus { get; set; }
    [JsonProperty("mdrStatusStartDate")]
    public DateTime? MdrStatusStartDate { get; set; }
}
