/*
 * Criteria for selecting crawler jobs: lists of devices, job types, customers and object kinds, a
 * creation date range, a changed-after date and a finish state. Success filtering uses two
 * members, a switch plus a nullable wanted value, so both must be set together when building a
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Interfaces;
using Bradefen.Interfaces.Monitoring.Job;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementCrawlerJobFilter
{
    #region Properties

    [DataMember]
    public IList<int> DeviceI3Ds { get; set; }

    [DataMember]
    public IList<AssetManagementCrawlerJobType> JobTypes { get; set; }

    [DataMember]
    public DateTime? JobCreatedFrom { get; set; }

    [DataMember]
    public DateTime? JobCreatedTo { get; set; }

    [DataMember]
    public bool IsJobSuccessfulFilterActive { get; set; }

    [DataMember]
    public bool? IsJobSuccessful { get; set; }

    [DataMember]
    public IList<int> CustomerI3Ds { get; set; }

    [DataMember]
    public IList<BradefenObjectKindNumeric> ObjectKinds { get; set; }

    [DataMember]
    public DateTime? ChangedAfterDate { get; set; }

    [DataMember]
    public bool? JobFinished { get; set; }

    #endregion
}
