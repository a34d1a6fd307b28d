/*
 * Parameter object naming a scan profile, marked for both data contract and runtime serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia.CrawlerJobParameters;
[DataContract]
[Serializable]
public class AssetManagementCrawlerJobDalrotiaParameter
{
    [DataMember]
    public string ScanProfileName { get; set; }
}
