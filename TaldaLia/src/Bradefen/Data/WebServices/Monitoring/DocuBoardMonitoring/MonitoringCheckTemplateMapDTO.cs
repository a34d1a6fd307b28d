/*
 * Maps one check into a monitoring template as a key name and value with a sequence position,
 * audit fields, a delete flag and patch options. It also nests child key values, a check status
 * and the possible SNMP MIB return types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringCheckTemplateMapDTO : BaseDTO
{
    [DataMember]
    public int TemplateI3D { get; set; }

    [DataMember]
    public int CheckI3D { get; set; }

    [DataMember]
    public string CheckKeyName { get; set; }

    [DataMember]
    public string CheckKeyValue { get; set; }

    /// <summary>
    /// A plain int position; the contract itself does not enforce uniqueness across the maps of a
    /// template.
    /// </summary>
    [DataMember]
    public int SequenceOrder { get; set; }

    [DataMember]
    public string CreatedBy { get; set; }

    [DataMember]
    public DateTime CreatedDatetime { get; set; }

    [DataMember]
    public string ChangedBy { get; set; }

    /// <summary>
    /// Nullable, unlike CreatedDatetime, which reads DateTime.MinValue when never set.
    /// </summary>
    [DataMember]
    public DateTime? ChangedDatetime { get; set; }

    [DataMember]
    public bool IsDelete { get; set; }

    [DataMember]
    public string EventlogCheckName { get; set; }

    [DataMember]
    public bool IncludeOptionalPatches { get; set; }

    [DataMember]
    public bool IncludeDriverPatches { get; set; }

    [DataMember]
    public IList<MonitoringCheckTemplateToChildMapDTO> CheckTemplateToChildMaps { get; set; }

    [DataMember]
    public CheckStatusType CheckStatusName { get; set; }

    [DataMember]
    public IList<AssetManagementSnmpMibPossibleReturnTypeDTO> SnmpMibPossibleReturnTypes { get; set; }
}
